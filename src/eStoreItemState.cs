/// <summary>
/// A boutique item: still for sale, owned, or worn by the cat.
/// </summary>
public enum eStoreItemState {purchasable, avaiable, equipped}
