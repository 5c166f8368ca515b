using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Shows the room's golden cat (the room prefab's fourth child) once its time has come: ten minutes
/// of real time after the first run, then ten minutes after the last golden cat was first tapped.
/// The time is saved, so the wait goes on across a restart; an untapped cat shows again.
/// </summary>
public class GoldenCatManager : MonoBehaviour {

	public static GoldenCatManager instance;
	public GameObject activeGoldenCat;
	DateTime NextGoldenCat;

	void Awake()
	{
		instance = this;
		if(PlayerPrefs.HasKey("NextGoldenCat"))
		{
			NextGoldenCat = DateTime.Parse(PlayerPrefs.GetString("NextGoldenCat"), CultureInfo.InvariantCulture);
		}
		else
		{
			UpdateTime();
		}
	}

	void Update()
	{
		// A room load destroys the shown cat with its room, so the new room's one is looked up then.
		if(activeGoldenCat == null && RoomData.RoomNode != null && NextGoldenCat < DateTime.Now)
		{
			activeGoldenCat = RoomData.RoomNode.transform.GetChild(3).gameObject;
			activeGoldenCat.SetActive(true);

			if(!PlayerPrefs.HasKey("FirstGoldenCat"))
			{
				PlayerPrefs.SetInt("FirstGoldenCat",1);
				AnaliticsEvents.FirstGoldenCat();
				InventoryManager.instance.questionBox.EnableBox(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.golden_cat), null, null);
			}
		}
	}

	public void UpdateTime()
	{
		NextGoldenCat = DateTime.Now.AddMinutes(10);
		PlayerPrefs.SetString("NextGoldenCat", NextGoldenCat.ToString(CultureInfo.InvariantCulture));
	}
}
