/*
 * Polls PlayerPrefs every ten seconds and activates ObjectToEnable once every key in ActiveKeys
 * exists, stopping early if the object becomes active by other means. With an empty key list the
 * object is never enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnParametersEnable : MonoBehaviour {

	public GameObject ObjectToEnable;//Gameobject to Enable
	
	public List<string> ActiveKeys = new List<string>();

	// Use this for initialization
	void Start () {
		StartCoroutine (CheckParametersToEnable ());
		Debug.Log ("<color=blue>Checking Parameters...</color>");
	}

	IEnumerator CheckParametersToEnable(){

		bool CanExit = false;

		while (ObjectToEnable.activeInHierarchy == false) {

			// The first missing key ends the check for this round.
			for (int i = 0; i < ActiveKeys.Count; i++) {
				
				if (PlayerPrefs.HasKey (ActiveKeys [i])) {
					Debug.Log ("<color=white>Has Key: " + ActiveKeys [i] + "</color>");
					CanExit = true;
				} else {
					
					CanExit = false;
					Debug.Log ("<color=white>Not Has Key: " + ActiveKeys [i] + "</color>");
					break;

				}

			}

			if (CanExit) {

				ObjectToEnable.SetActive (true);
				break;

			}

			yield return new WaitForSeconds (10);

		}


	}

}
