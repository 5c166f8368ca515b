using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One day of the daily reward calendar: RewardedCalendar stamps it and pays its reward.
/// </summary>
public class GridObject : MonoBehaviour {

	public Image StampImage;
	public Image RewardImage;
	public eRewardType rewardType;
	public int RewardAmmount;
}
