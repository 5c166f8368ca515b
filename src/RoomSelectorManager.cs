/*
 * Holds room loader buttons; Start and UpdateLoaders have empty bodies.
 */
using UnityEngine;

public class RoomSelectorManager : MonoBehaviour
{
	public ButtonLoadRoom[] Loaders;
	
	void Start ()
	{
	}
	
	public void UpdateLoaders ()
	{
	}
}
