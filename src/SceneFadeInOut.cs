/*
 * Fades a full-screen image by stepping its CanvasRenderer alpha by fadespeed each fixed update;
 * the fading flag ignores new requests while a fade runs. The first instance registers itself, and
 * every instance fades from black on Awake. Fading to black ends with eventsOnFinish and leaves
 * the image shown; fading from black ends with eventsOnStart and hides it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;

/// <summary>
/// Fades a full screen image to and from black.
/// It also sends events once a fade is done, allowing for dynamic behaviour.
/// </summary>

public class SceneFadeInOut : MonoBehaviour {
	public float fadespeed = 1.5f;
	public UnityEngine.UI.Image fade;
	public bool fading;
	public UnityEngine.Events.UnityEvent eventsOnStart, eventsOnFinish;
	public static SceneFadeInOut instance;
	
	void Awake () {
		if(instance == null){
			instance = this;
		}
		FadeFromBlack();
	}
	
	public void FadeFromBlack(){
		if(!fading){
			fading = true;
			fade.gameObject.SetActive(true);
			StartCoroutine(FadeFromBlackRutine());
		}
	}
	
	public void FadeToBlack(){
		if(!fading){
			fading = true;
			fade.gameObject.SetActive(true);
			StartCoroutine(FadeToBlackRutine());
		}
	}
	
	public void ToogleFade(){
		if(!fading){
			CanvasRenderer cr = fade.GetComponent<CanvasRenderer>();
			// Any alpha above zero is treated as covered and fades out; an alpha of zero fades in.
			if(cr.GetAlpha() > 0.0f){
				FadeFromBlack();
			}else{
				FadeToBlack();
			}
		}
	}
	
	
	IEnumerator FadeToBlackRutine(){
		WaitForFixedUpdate wait = new WaitForFixedUpdate();
		CanvasRenderer cr = fade.GetComponent<CanvasRenderer>();
		cr.SetAlpha(0.0f);
		while(cr.GetAlpha() < 1.0f){
			// With the default fadespeed of 1.5, one step from 0 already ends the loop.
			cr.SetAlpha(cr.GetAlpha() + fadespeed);
			yield return wait;
		}
		yield return null;
		fading = false;
		eventsOnFinish.Invoke();
	}
	
	IEnumerator FadeFromBlackRutine(){
		Debug.Log("FadingFromBlack");
		WaitForFixedUpdate wait = new WaitForFixedUpdate();
		CanvasRenderer cr = fade.GetComponent<CanvasRenderer>();
		cr.SetAlpha(1.0f);
		while(cr.GetAlpha() > 0.0f){
			cr.SetAlpha(cr.GetAlpha() - fadespeed);
			yield return wait;
		}
		yield return null;
		fading = false;
		eventsOnStart.Invoke();
		fade.gameObject.SetActive(false);
	}
}
