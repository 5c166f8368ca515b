/*
 * Loads TestScene in the background at start and copies its progress to the slider every frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class OnStartLoadGame : MonoBehaviour
{
	public Slider emptyProgressBar;
	private AsyncOperation async;
	// Use this for initialization
	void Start ()
	{
		StartCoroutine (LoadALevel ("TestScene"));
		
	}

	IEnumerator LoadALevel (string levelName)
	{
		async = Application.LoadLevelAsync (levelName);
		yield return async;
	}

	void Update ()
	{
		if (async != null)
			emptyProgressBar.value = async.progress;
	}
}
