using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Saves the main cat's trip per room. The prefix is the room's save prefix (RoomData.LoadName):
/// empty for room 0, the room path plus "/" otherwise. A trip lasts from the send until its item
/// is taken, so a cat that is back but not yet tapped still counts as out on its trip.
/// </summary>
public static class CatDataManager {

	public static DateTime LoadReturnDate(string iPrefix)
	{
		DateTime result = DateTime.MinValue;

		if (PlayerPrefs.HasKey ("RETURNDATE" + iPrefix))
		{
			// Written and read in the invariant culture, so a change of the device's language
			// can't make the saved date unreadable.
			result = DateTime.Parse (PlayerPrefs.GetString ("RETURNDATE" + iPrefix), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
		}
		return result;
	}

	public static bool WasKleptoing(string iPrefix)
	{
		return PlayerPrefs.GetInt ("ONTRIP" + iPrefix) == 1;
	}

	public static int LoadTripItem(string iPrefix)
	{
		return PlayerPrefs.GetInt ("TRIPITEM" + iPrefix);
	}

	public static int LoadTripCoins(string iPrefix)
	{
		return PlayerPrefs.GetInt ("TRIPCOINS" + iPrefix);
	}

	public static void SaveTrip(string iPrefix, DateTime iReturnDate, int iItem, int iCoins)
	{
		PlayerPrefs.SetInt ("ONTRIP" + iPrefix, 1);
		PlayerPrefs.SetInt ("TRIPITEM" + iPrefix, iItem);
		PlayerPrefs.SetInt ("TRIPCOINS" + iPrefix, iCoins);
		SaveReturnDate (iPrefix, iReturnDate);
	}

	public static void SaveReturnDate(string iPrefix, DateTime iDate)
	{
		PlayerPrefs.SetString ("RETURNDATE" + iPrefix, iDate.ToString (CultureInfo.InvariantCulture));
		PlayerPrefs.Save ();
	}

	public static void ClearTrip(string iPrefix)
	{
		PlayerPrefs.DeleteKey ("ONTRIP" + iPrefix);
		PlayerPrefs.DeleteKey ("TRIPITEM" + iPrefix);
		PlayerPrefs.DeleteKey ("TRIPCOINS" + iPrefix);
		PlayerPrefs.DeleteKey ("RETURNDATE" + iPrefix);
		PlayerPrefs.Save ();
	}
}
