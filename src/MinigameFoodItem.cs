/*
 * A tappable food item. After EnableAtPosition it drifts sideways 2.2 units per physics step, and
 * a Tap makes it enlarge, spin and fall with rising speed. GamePoppeer decides whether a falling
 * item reached the cat. The item is handed back through ReturnFruit when it is caught, when it
 * leaves the panel or when its fall times out. EnableAtPosition must run before the first
 * FixedUpdate because it caches lTransform.
 */
using UnityEngine;
using UnityEngine.UI;

public class MinigameFoodItem : MonoBehaviour
{

	private RectTransform lTransform;
	public Image mImage;
	private eMiniGameFood mFoodType = eMiniGameFood.fruit;
	private bool rightDirection;
	public bool isTaken;
	private bool isFalling;
	/// <summary>
	/// Static, so every item shares it; EnableFall flips its sign on each fall, so consecutive
	/// falls of any items spin in opposite directions.
	/// </summary>
	static float TargetAngle = 1.0f;
	private float FallTime;
	private float ResetTime;

	private RectTransform _rectTransform;
	public RectTransform  rectTransform {
		get {
			if (_rectTransform == null) {
				_rectTransform = GetComponent<RectTransform> ();
			}
			return _rectTransform;
		}
	}


	void FixedUpdate ()
	{
		if (isFalling) {


			if (GamePoppeer.instance.CheckFatCatDrop (lTransform, mFoodType)) {
				isFalling = false;
				isTaken = false;
				GamePoppeer.instance.ReturnFruit (this);

			} else if (ResetTime < Time.timeSinceLevelLoad) {
				isFalling = false;
				isTaken = false;
				GamePoppeer.instance.ReturnFruit (this);
			}


		}

		if (isTaken) {
			if (isFalling) {
				Fall ();
			}
			return;
		}

		if (rightDirection) {
			MoveToRight ();
		} else {
			MoveToLeft ();
		}
	}

	void Fall ()
	{

		if (Time.timeSinceLevelLoad - FallTime > 6f) {
			isFalling = false;
			isTaken = false;
			GamePoppeer.instance.ReturnFruit (this);
		} else if (Time.timeSinceLevelLoad - FallTime > 0.05f) {
			lTransform.transform.localScale = new Vector3 (1.05f, 1.05f, 1.05f);
		}
		// At t seconds after the tap the item falls at 10(1 + 130t) units per second: 10 at the
		// tap and 1310 one second later. The spin reaches TargetAngle only at t = 6.
		lTransform.localRotation = Quaternion.Euler (0f, 0f, Mathf.Lerp (0f, TargetAngle, (Time.timeSinceLevelLoad - FallTime) / 6f));
		lTransform.localPosition = new Vector3 (lTransform.localPosition.x, lTransform.localPosition.y - (10f * (1f + (Time.timeSinceLevelLoad - FallTime) * 130f)) * Time.deltaTime, lTransform.localPosition.z);

	}

	public void EnableFall ()
	{
		lTransform.sizeDelta = new Vector3 (110, 110, 110);
		if (TargetAngle > 0) {
			TargetAngle = UnityEngine.Random.Range (-360, -180);
		} else {
			TargetAngle = UnityEngine.Random.Range (180, 360);
		}

		isFalling = true;
		FallTime = Time.timeSinceLevelLoad;
	}

	/// <summary>
	/// The draw covers 0 to 10000. Broccoli, carrot and fruit get 1400 values each; meat, rice and
	/// fish 1000 each; cake, cookie and burger 700 each; goldencat and coin 300 each. Gem gets only
	/// 9999 and 10000, and 9900 to 9998 fall through to broccoli.
	/// </summary>
	private eMiniGameFood ReturnRandomItemType ()
	{
		int lValor = UnityEngine.Random.Range (0, 10001);
		if (lValor < 1400) {
			return eMiniGameFood.broccoli;
		} else if (lValor < 2800) {
			return eMiniGameFood.carrot;
		} else if (lValor < 4200) {
			return eMiniGameFood.fruit;
		} else if (lValor < 5200) {
			return eMiniGameFood.meat;
		} else if (lValor < 6200) {
			return eMiniGameFood.rice;
		} else if (lValor < 7200) {
			return eMiniGameFood.fish;
		} else if (lValor < 7900) {
			return eMiniGameFood.cake;
		} else if (lValor < 8600) {
			return eMiniGameFood.cookie;
		} else if (lValor < 9300) {
			return eMiniGameFood.burger;
		} else if (lValor < 9600) {
			return eMiniGameFood.goldencat;
		} else if (lValor < 9900) {
			return eMiniGameFood.coin;
		} else if (lValor > 9998) {
			return eMiniGameFood.gem;
		}
		return eMiniGameFood.broccoli;
	}

	public void EnableAtPosition (Vector3 StartPosition)
	{
		mFoodType = ReturnRandomItemType ();
		PaintFoodSprite ();
		if (lTransform == null) {
			lTransform = GetComponent<RectTransform> ();
		}
		// Undoes the scale and spin left by an earlier fall.
		lTransform.transform.localScale = new Vector3 (1f, 1f, 1f);
		lTransform.localRotation = Quaternion.identity;
		lTransform.localPosition = StartPosition;
		// Items starting left of centre travel right, the others left.
		if (StartPosition.x < 0)
			rightDirection = true;
		else
			rightDirection = false;
	}

	private void PaintFoodSprite ()
	{
		if (mFoodType == eMiniGameFood.gem) {
			mImage.sprite = SpriteManager.instance.GemSprite;
		} else if (mFoodType == eMiniGameFood.coin) {
			mImage.sprite = SpriteManager.instance.CoinSprite;
		} else {
			mImage.sprite = SpriteManager.instance.GetFruit (mFoodType);
		}
	}

	void MoveToRight ()
	{
		// The item is returned only once it is a full width past the edge, out of view.
		if (lTransform.localPosition.x >= GamePoppeer.instance.maxXValue + lTransform.sizeDelta.x) {
			isTaken = false;
			GamePoppeer.instance.ReturnFruit (this);
		}
		lTransform.localPosition = new Vector3 (lTransform.localPosition.x + 2.2f, lTransform.localPosition.y, lTransform.localPosition.z);
	}

	void MoveToLeft ()
	{

		if (lTransform.localPosition.x <= GamePoppeer.instance.minXValue - lTransform.sizeDelta.x) {
			isTaken = false;
			GamePoppeer.instance.ReturnFruit (this);

		}
		lTransform.localPosition = new Vector3 (lTransform.localPosition.x - 2.2f, lTransform.localPosition.y, lTransform.localPosition.z);
	}

	public void Tap ()
	{
		// Only the first tap counts.
		if (!isTaken) {
			ResetTime = Time.timeSinceLevelLoad + 2.0f;
			isTaken = true;
			
			SoundManager.instance.PlaySound ("Pop1");
			EnableFall ();
		}
	}

}
