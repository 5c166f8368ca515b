using System;
using System.Collections.Generic;


namespace Google2u
{
	/// <summary>
	/// One item with its Name and eight translations. Column 0 is the Name, so the languages occupy
	/// indices 1 to 8.
	/// </summary>
	[System.Serializable]
	public class items2Row : Google2u.IGoogle2uRow
	{
		public string _Name;				//	Name
		public string _EN;				//	English
		public string _ES;				//	Spanish
		public string _FR;				//	French
		public string _pt_BR;				//	Portuguese
		public string _RU;				//	Russian
		public string _CN_Simplificado;				//	Chinese Simple
		public string _CN_Tradicional;				//	Chinese traditional
		public string _JPN;				//	Japanese
		private static Dictionary<string, int> _items2RowIDMapping;
		/// <summary>
		/// The id argument is not stored. All nine text arguments must be non-null, since each is
		/// trimmed and surrounding whitespace is removed before storing.
		/// </summary>
		public items2Row(string __ID, string __Name, string __EN, string __ES, string __FR, string __pt_BR, string __RU, string __CN_Simplificado, string __CN_Tradicional, string __JPN)
		{
			this._Name = __Name.Trim();						//	Name
			this._EN = __EN.Trim();						//	English
			this._ES = __ES.Trim();						//	Spanish
			this._FR = __FR.Trim();						//	French
			this._pt_BR = __pt_BR.Trim();						//	Portuguese
			this._RU = __RU.Trim();						//	Russian
			this._CN_Simplificado = __CN_Simplificado.Trim();						//	Chinese Simple
			this._CN_Tradicional = __CN_Tradicional.Trim();						//	Chinese traditional
			this._JPN = __JPN.Trim();						//	Japanese
		}
	#region IGDTable implementation
		/// <summary>
		/// Returns the number of columes of this row
		/// </summary>
		public int Length
		{
			get
			{
				// Counts the Name column as well as the eight languages. Keep it equal to the
				// number of cases in GetStringDataByIndex.
				return 9;
			}
		}
		/// <summary>
		/// Returns the data in the specified colume by index
		/// </summary>
		/// <param name="i">The index of the variable</param>
		public string this[int i]
		{
			get
			{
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
			// Indexes other than 0 to 8 return an empty string rather than throwing.
			switch (index)
			{
				case 0:
					retStr = this._Name.ToString();						//	Name
					break;
				case 1:
					retStr = this._EN.ToString();						//	English
					break;
				case 2:
					retStr = this._ES.ToString();						//	Spanish
					break;
				case 3:
					retStr = this._FR.ToString();						//	French
					break;
				case 4:
					retStr = this._pt_BR.ToString();						//	Portuguese
					break;
				case 5:
					retStr = this._RU.ToString();						//	Russian
					break;
				case 6:
					retStr = this._CN_Simplificado.ToString();						//	Chinese Simple
					break;
				case 7:
					retStr = this._CN_Tradicional.ToString();						//	Chinese traditional
					break;
				case 8:
					retStr = this._JPN.ToString();						//	Japanese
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
			// Codes are the field names without the leading underscore and are case-sensitive.
			// Spanish is "ES" here but "SP" in TextsRow, and any unknown code returns an empty
			// string.
			switch (colID)
			{
				case "Name":
					retStr = this._Name.ToString();						//	Name
					break;
				case "EN":
					retStr = this._EN.ToString();						//	English
					break;
				case "ES":
					retStr = this._ES.ToString();						//	Spanish
					break;
				case "FR":
					retStr = this._FR.ToString();						//	French
					break;
				case "pt_BR":
					retStr = this._pt_BR.ToString();						//	Portuguese
					break;
				case "RU":
					retStr = this._RU.ToString();						//	Russian
					break;
				case "CN_Simplificado":
					retStr = this._CN_Simplificado.ToString();						//	Chinese Simple
					break;
				case "CN_Tradicional":
					retStr = this._CN_Tradicional.ToString();						//	Chinese traditional
					break;
				case "JPN":
					retStr = this._JPN.ToString();						//	Japanese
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
			retStr = retStr + "{Name : " + this._Name.ToString() + "} ";
			retStr = retStr + "{EN : " + this._EN.ToString() + "} ";
			retStr = retStr + "{ES : " + this._ES.ToString() + "} ";
			retStr = retStr + "{FR : " + this._FR.ToString() + "} ";
			retStr = retStr + "{pt_BR : " + this._pt_BR.ToString() + "} ";
			retStr = retStr + "{RU : " + this._RU.ToString() + "} ";
			retStr = retStr + "{CN_Simplificado : " + this._CN_Simplificado.ToString() + "} ";
			retStr = retStr + "{CN_Tradicional : " + this._CN_Tradicional.ToString() + "} ";
			retStr = retStr + "{JPN : " + this._JPN.ToString() + "} ";
			return retStr;
		}
	#endregion
	}
}
