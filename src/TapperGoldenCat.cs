/*
 * A tappable golden cat that bobs up and down. Each tap gives one coin along with a scale pulse, a
 * coin particle and a sound. The first tap starts a 10-second countdown, after which the cat hides
 * and reports its tap count.
 */
using UnityEngine;
using System.Collections;

public class TapperGoldenCat : MonoBehaviour {

	bool Tapped;
	int Taps;
	Vector3 OriginalPosition;
	Vector3 UpPosition;
	Vector3 DownPosition;

	public ScaleOnEnable scaleScript;
	// Use this for initialization
	void OnEnable () {
		OriginalPosition = transform.position;
		UpPosition = new Vector3(transform.position.x,transform.position.y+0.3f,transform.position.z);
		DownPosition = new Vector3(transform.position.x,transform.position.y-0.3f,transform.position.z);
		Tapped = false;
		Taps = 0;

	}
	
	// Update is called once per frame
	void Update () {
		// PingPong over Time.time moves between 0 and 1 over one second each way, so the cat bobs
		// 0.3 above and below its enable position.
		transform.position = Vector3.Lerp(UpPosition,DownPosition,Mathf.PingPong(Time.time,1));
	}


	public void MouseDown()
	{
		// Only the first tap after enabling notifies GoldenCatManager and starts the countdown.
		if(Tapped == false)
		{
			Tapped = true;
			GoldenCatManager.instance.UpdateTime();
			StartCoroutine(DisableAfterTime());
		}
		Taps++;
		scaleScript.RunScaleAnimation();
		ItemManager.instance.AddCoins(1);
		SpriteManager.instance.EnableCoinParticle(transform.position);
		SoundManager.instance.PlaySound("Coin get");
	}
	
	IEnumerator DisableAfterTime() 
	{
		yield return new WaitForSeconds(10);
		gameObject.SetActive(false);
		GoldenCatManager.instance.activeGoldenCat = null;
		AnaliticsEvents.GoldenCatScore(Taps);
		SoundManager.instance.PlaySound("pop2");
	}
}
