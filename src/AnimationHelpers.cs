/*
 * Forwards callbacks to inspector-set UnityEvents: eventsOnStart on each enable, the others when
 * animation events call AnimationEvents or AnimationFinish.
 */
using UnityEngine.Events;
using UnityEngine;

public class AnimationHelpers : MonoBehaviour {

	public UnityEvent eventsOnStart;
	public UnityEvent eventsOnAnimation;
	public UnityEvent eventsOnFinish;


	void OnEnable(){
		eventsOnStart.Invoke ();
	}

	void AnimationFinish(){
		eventsOnFinish.Invoke ();
	}

	void AnimationEvents(){
		eventsOnAnimation.Invoke ();
	}
}
