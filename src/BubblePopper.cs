using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// One pooled bubble in the popping minigame; it grows, pops by itself after a pause, or pays out
/// when tapped.
/// </summary>
public class BubblePopper : MonoBehaviour {

	public eRewardType rewardType;

	public Image RewardSprite;
	public RectTransform rectTransform;
	public int TimeValue;
	public bool Tapped = false;

	private Animator mAnimator = null;

	void Awake()
	{
		mAnimator = GetComponent<Animator>();
		rectTransform = GetComponent<RectTransform>();
		GamePoppeer.instance.GameEnded += ForceDisable;
	}

	public void Enable()
	{
		if(mAnimator == null)
		{
			mAnimator = GetComponent<Animator>();
		}

		// Reset because the popper is reused from the pool: old coroutines, triggers, the tap
		// flag, the raycast switched off by a pop and the game-end handler removed at the last
		// game's end would leak into the new bubble.
		StopAllCoroutines();
		mAnimator.ResetTrigger("Pop");
		mAnimator.ResetTrigger("SelfPop");
		Tapped = false;
		GetComponent<Image>().raycastTarget = true;
		GamePoppeer.instance.GameEnded -= ForceDisable;
		GamePoppeer.instance.GameEnded += ForceDisable;

		gameObject.SetActive(true);

		RewardSprite.sprite = SpriteManager.instance.PopReward[(int)rewardType];

		StartCoroutine(ScaleOverTime());
	}

	private IEnumerator ScaleOverTime()
	{


		// Multiplies scale by 1.1 each physics step until past 1.4, then by 0.9 until at or under
		// 1.3, giving a small overshoot; a starting scale of 0 never grows.
		while(transform.localScale.x < 1.4f)
		{
			transform.localScale = transform.localScale * 1.1f;
			yield return new WaitForFixedUpdate();
		}

		while(transform.localScale.x > 1.3f)
		{
			transform.localScale = transform.localScale * 0.9f;
			yield return new WaitForFixedUpdate();
		}

		yield return new WaitForSeconds(1.5f);

		// Disables raycasts before the self-pop so a late tap cannot reward a bubble that is
		// already leaving.
		GetComponent<Image>().raycastTarget = false;
		mAnimator.SetTrigger("SelfPop");

		yield return new WaitForFixedUpdate();

		GamePoppeer.instance.ReturnPopper(this);
	}

	public void Tap()
	{
		// Tapped makes each bubble pay out at most once.
		if(!Tapped)
		{
			Tapped = true;
			
			SoundManager.instance.PlaySound("pop2");
			
			if(transform.localScale.x > 0)
			{
				// Coin bubbles add 2 coins; every other reward type raises the pop count instead.
				if(rewardType == eRewardType.coin)
				{
					SoundManager.instance.PlaySound("Coin get");
					ItemManager.instance.AddCoins(2);
					GetComponent<Image>().raycastTarget = false;
				}
				else
				{
					GamePoppeer.PopCount++;
					GamePoppeer.instance.UpdatePopText();
				}
			}
			
			StartCoroutine(EndPop());
		}
	}

	private IEnumerator EndPop()
	{
		mAnimator.SetTrigger("Pop");
		yield return new WaitForSeconds(0.8f);
		GamePoppeer.instance.ReturnPopper(this);
	}

	public void ForceDisable()
	{
		StopAllCoroutines();
		// Unsubscribes here because Awake subscribes a new bubble and Enable a reused one.
		GamePoppeer.instance.GameEnded -= ForceDisable;
		GamePoppeer.instance.ReturnPopper(this);
		gameObject.SetActive(false);
	}
}
