/// <summary>
/// Three currency kinds: coins, gems and money, with underlying values 0, 1 and 2 in that order.
/// </summary>
public enum eCurrency {coins, gems, money}
