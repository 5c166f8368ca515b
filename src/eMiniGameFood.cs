/// <summary>
/// What falls in the food catch: broccoli to goldencat index the food sprites food1..food10;
/// coin and gem show the currency sprites.
/// </summary>
public enum eMiniGameFood {broccoli, carrot, fruit, meat, rice, fish, cake, cookie, burger, goldencat, coin, gem}
