/// <summary>
/// A calendar cell pays coins or gems; a bubble shows SpriteManager.PopReward at this index and
/// pays coins, or a point for any other type.
/// </summary>
public enum eRewardType {coin, gem, point}
