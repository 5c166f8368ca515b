/*
 * Serializable pairing of a scene object with an integer trigger count.
 */
using UnityEngine;
using System;


[System.Serializable]
public class CountTriggerPair
{
	public GameObject lObject;
	public int TriggerCount;
}
