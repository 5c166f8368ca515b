/*
 * Lets UI events play a named sound through SoundManager.
 */
using UnityEngine;

public class PlayFX : MonoBehaviour
{
	
	public void PlaySound (string name)
	{
		SoundManager.instance.PlaySound (name);
	}

	
}
