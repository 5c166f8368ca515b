/// <summary>
/// The four accessory slots of the cat; arrays of the boutique are indexed by it.
/// </summary>
public enum eSlotDressType {hat, glass, dress, tail}
