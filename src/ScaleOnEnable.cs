/*
 * Plays a pop on Target, or on this object when Target is unset. The scale jumps to MinScale,
 * grows 5% per step past MaxScale, then shrinks 5% per step to OriginalScale or below, waiting
 * DelayTime per step, and is finally set exactly to OriginalScale. With AutoEnable it runs on
 * enable and is stopped on disable.
 */
using UnityEngine;
using System.Collections;

public class ScaleOnEnable : MonoBehaviour {
	public bool AutoEnable;
	public Transform Target;
	public float MinScale = 0.9f;
	public float OriginalScale = 1.0f;
	public float MaxScale = 1.1f;
	public float DelayTime = 0.02f;
	IEnumerator ScaleRoutine;
	
	void OnEnable(){
		if(AutoEnable){
			RunScaleAnimation();
		}
	}

	void OnDisable(){
		if(AutoEnable){
			if(ScaleRoutine != null){
				StopCoroutine(ScaleRoutine);
				ScaleRoutine = null;
			}
		}
	}

	public void RunScaleAnimation(){
		// Stops a running pop so repeated calls restart it instead of running two at once.
		if(ScaleRoutine != null){
			StopCoroutine(ScaleRoutine);
			ScaleRoutine = null;
		}
		
		if(gameObject.activeInHierarchy){
			ScaleRoutine = ScaleNumerator();
			StartCoroutine(ScaleRoutine);
		}
	}
	
	
	IEnumerator ScaleNumerator(){
		if(Target == null){
			transform.localScale = new Vector3(MinScale,MinScale,MinScale);
			// With the defaults, 0.9 grows in five steps to about 1.149, then shrinks in three
			// steps to about 0.985 before snapping to 1.
			while(transform.localScale.x < MaxScale){
				transform.localScale *= 1.05f;
				yield return new WaitForSeconds(DelayTime);
			}
			while(transform.localScale.x > OriginalScale){
				transform.localScale *= 0.95f;
				yield return new WaitForSeconds(DelayTime);
			}
			
			transform.localScale = new Vector3(OriginalScale,OriginalScale,OriginalScale);
		}
		else{
			Target.localScale = new Vector3(MinScale,MinScale,MinScale);
			while(Target.localScale.x < MaxScale){
				Target.localScale *= 1.05f;
				yield return new WaitForSeconds(DelayTime);
			}
			while(Target.localScale.x > OriginalScale){
				Target.localScale *= 0.95f;
				yield return new WaitForSeconds(DelayTime);
			}
			
			Target.localScale = new Vector3(OriginalScale,OriginalScale,OriginalScale);
		}
	}
}
