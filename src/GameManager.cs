/*
 * A Unity component whose mouse-down handler is empty, so clicks do nothing.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	void OnMouseDown()
	{
	}
}
