/*
 * Tags a mini game object with the id MiniGame3 rewards by.
 */
using UnityEngine;

public class MiniGameItem : MonoBehaviour {

	public int id;
	public string name;


}
