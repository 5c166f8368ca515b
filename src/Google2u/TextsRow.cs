using System;
using System.Collections.Generic;


namespace Google2u
{
	[System.Serializable]
public class TextsRow : Google2u.IGoogle2uRow
{
	public string _EN;
	public string _SP;
	private static Dictionary<string, int> _TextsRowIDMapping;
	/// <summary>
	/// The id argument is not stored. Each text argument must be non-null because it is trimmed, so
	/// "Last chance " is kept as "Last chance".
	/// </summary>
	public TextsRow(string __ID, string __EN, string __SP)
	{
		this._EN = __EN.Trim();
		this._SP = __SP.Trim();
	}
	#region IGDTable implementation
		/// <summary>
	/// Returns the number of columes of this row
	/// </summary>
	public int Length
		{
		get {
			return 2;
		}
	}
		/// <summary>
	/// Returns the data in the specified colume by index
	/// </summary>
	/// <param name="i">The index of the variable</param>
	public string this[int i]
		{
		get {
			return GetStringDataByIndex(i);
		}
	}
		/// <summary>
	///	Returns the data of the specified colume in this row.
	/// </summary>
	/// <param name="index">Colume index.</param>
	public string GetStringDataByIndex(int index)
		{
		string retStr = string.Empty;
		// Indexes other than 0 and 1 return an empty string rather than throwing.
		switch (index)
			{
		case 0:
			retStr = this._EN.ToString();
			break;
		case 1:
			retStr = this._SP.ToString();
			break;
		}
		return retStr;
	}
		/// <summary>
	///	Returns the data of the specified colume in this row.
	/// </summary>
	/// <param name="colID">Colume ID.</param>
	public string GetStringData(string colID)
		{
		string retStr = string.Empty;
		// Codes are matched case-sensitively. Spanish is "SP" in this table, so "ES" or "sp"
		// returns an empty string.
		switch (colID)
			{
		case "EN":
			retStr = this._EN.ToString();
			break;
		case "SP":
			retStr = this._SP.ToString();
			break;
		}
		return retStr;
	}
		/// <summary>
	/// This function returns a string with the whole row data
	/// </summary>
	public override string ToString()
		{
		string retStr = string.Empty;
		retStr = retStr + "{EN : " + this._EN.ToString() + "} ";
		retStr = retStr + "{SP : " + this._SP.ToString() + "} ";
		return retStr;
	}
	#endregion
}
}
