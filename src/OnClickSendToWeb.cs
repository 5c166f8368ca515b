/*
 * Opens the given link with the platform's default URL handler.
 */
using UnityEngine;

public class OnClickSendToWeb : MonoBehaviour
{
	public void SendToWeb (string Link)
	{
		Application.OpenURL (Link);
	}
}
