/*
 * Holds one row of item text, a Name cell plus one translation per language column, each trimmed
 * when the row is built. Cells are read by position through the indexer and GetStringDataByIndex,
 * or by column name through GetStringData. Both return an empty string when nothing matches, and
 * ToString joins every cell for display.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Google2u {
	[System.Serializable]
	public class Items3Row : IGoogle2uRow {
		public string _Name;
		public string _EN;
		public string _ES;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplificado;
		public string _CN_Tradicional;
		public string _JPN;
		/// <summary>
		/// Pairs each column name with the position GetStringDataByIndex uses for it, so "RU" maps
		/// to 5 and index 5 yields _RU.
		/// </summary>
		static Dictionary<string, int> __StringToIndex = new Dictionary<string,int>() {
			{"Name", 0}, {"EN", 1}, {"ES", 2}, {"FR", 3}, {"pt_BR", 4}, {"RU", 5}, {"CN_Simplificado", 6}, {"CN_Tradicional", 7}, {"JPN", 8},
		};

		/// <summary>
		/// Every text argument must be non-null because each one is trimmed; " Sword " is stored as
		/// "Sword".
		/// </summary>
		public Items3Row(string __ID, string __Name, string __EN, string __ES, string __FR, string __pt_BR, string __RU, string __CN_Simplificado, string __CN_Tradicional, string __JPN) {
			_Name = __Name.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_FR = __FR.Trim();
			_pt_BR = __pt_BR.Trim();
			_RU = __RU.Trim();
			_CN_Simplificado = __CN_Simplificado.Trim();
			_CN_Tradicional = __CN_Tradicional.Trim();
			_JPN = __JPN.Trim();
		}

		public int Length {
			get {
				// Fixed at the nine stored columns; adding a language means changing this, the
				// switches and __StringToIndex together.
				return 9;
			}
		}

		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Indices outside 0 to 8, such as -1 or 9, match no case and return the empty string
		/// instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string output = string.Empty;
			switch(index) {
				case 0:
					output = _Name.ToString();
					break;
				case 1:
					output = _EN.ToString();
					break;
				case 2:
					output = _ES.ToString();
					break;
				case 3:
					output = _FR.ToString();
					break;
				case 4:
					output = _pt_BR.ToString();
					break;
				case 5:
					output = _RU.ToString();
					break;
				case 6:
					output = _CN_Simplificado.ToString();
					break;
				case 7:
					output = _CN_Tradicional.ToString();
					break;
				case 8:
					output = _JPN.ToString();
					break;
			}
			return output;
		}

		/// <summary>
		/// Names match exactly and case-sensitively, so "en" matches no case and returns the empty
		/// string.
		/// </summary>
		public string GetStringData(string colID) {
			string output = string.Empty;
			switch(colID) {
				case "Name":
					output = _Name.ToString();
					break;
				case "EN":
					output = _EN.ToString();
					break;
				case "ES":
					output = _ES.ToString();
					break;
				case "FR":
					output = _FR.ToString();
					break;
				case "pt_BR":
					output = _pt_BR.ToString();
					break;
				case "RU":
					output = _RU.ToString();
					break;
				case "CN_Simplificado":
					output = _CN_Simplificado.ToString();
					break;
				case "CN_Tradicional":
					output = _CN_Tradicional.ToString();
					break;
				case "JPN":
					output = _JPN.ToString();
					break;
			}
			return output;
		}

		/// <summary>
		/// Builds "{Name : a} {EN : b} ... {JPN : i} " in column order, with a trailing space after
		/// the last cell.
		/// </summary>
		public override string ToString() {
			string s = string.Empty;
			s += "{Name : " + _Name.ToString() + "} ";
			s += "{EN : " + _EN.ToString() + "} ";
			s += "{ES : " + _ES.ToString() + "} ";
			s += "{FR : " + _FR.ToString() + "} ";
			s += "{pt_BR : " + _pt_BR.ToString() + "} ";
			s += "{RU : " + _RU.ToString() + "} ";
			s += "{CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
			s += "{CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
			s += "{JPN : " + _JPN.ToString() + "} ";
			return s;
		}
	}
}
