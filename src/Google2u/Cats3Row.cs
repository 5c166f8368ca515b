/*
 * Holds one translated record, a name plus eight language columns, each trimmed when the row is
 * built. Callers read a column by position through the indexer or GetStringDataByIndex, where
 * positions 0 to 8 follow the field order. They can also read it by column name through
 * GetStringData, and Length gives the number of positions. An out-of-range position or an unknown
 * name yields an empty string instead of an error.
 */
namespace Google2u {
	using System;
	using UnityEngine;

	[System.Serializable]
	public class Cats3Row : IGoogle2uRow {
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
		/// The first parameter is accepted but never stored, and the other nine map in order onto
		/// the fields. Each string goes through Trim, so leading and trailing whitespace is dropped
		/// and a null argument throws here.
		/// </summary>
		public Cats3Row(
			string trash,
			string __Name,
			string __EN,
			string __ES,
			string __FR,
			string __pt_BR,
			string __RU,
			string __CN_Simplificado,
			string __CN_Tradicional,
			string __JPN) {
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
		
		/// <summary>
		/// Fixed at 9 to match positions 0 through 8 in GetStringDataByIndex, so adding a field
		/// means changing both.
		/// </summary>
		public int Length {
			get {
				return 9;
			}
		}
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Any index outside 0–8, negatives included, falls through the switch and returns the
		/// empty string.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string s = string.Empty;
			switch (index) {
				case 0:
					s = _Name.ToString();
					break;
				case 1:
					s = _EN.ToString();
					break;
				case 2:
					s = _ES.ToString();
					break;
				case 3:
					s = _FR.ToString();
					break;
				case 4:
					s = _pt_BR.ToString();
					break;
				case 5:
					s = _RU.ToString();
					break;
				case 6:
					s = _CN_Simplificado.ToString();
					break;
				case 7:
					s = _CN_Tradicional.ToString();
					break;
				case 8:
					s = _JPN.ToString();
					break;
			}

			return s;
		}
		
		/// <summary>
		/// Matching is exact and case-sensitive on the field name without its underscore, so "en"
		/// or "_EN" return the empty string.
		/// </summary>
		public string GetStringData(string colID) {
			string s = string.Empty;
			switch (colID) {
				case "Name":
					s = _Name.ToString();
					break;
				case "EN":
					s = _EN.ToString();
					break;
				case "ES":
					s = _ES.ToString();
					break;
				case "FR":
					s = _FR.ToString();
					break;
				case "pt_BR":
					s = _pt_BR.ToString();
					break;
				case "RU":
					s = _RU.ToString();
					break;
				case "CN_Simplificado":
					s = _CN_Simplificado.ToString();
					break;
				case "CN_Tradicional":
					s = _CN_Tradicional.ToString();
					break;
				case "JPN":
					s = _JPN.ToString();
					break;
				default:
					break;
			}
			return s;
		}
		
		/// <summary>
		/// Appends one "{Column : value} " group per field in field order, so the result ends with
		/// a space.
		/// </summary>
		public override string ToString() {
			string s = string.Empty;
				s = s + "{Name : " + _Name.ToString () + "} ";
				s = s + "{EN : " + _EN.ToString () + "} ";
				s = s + "{ES : " + _ES.ToString () + "} ";
				s = s + "{FR : " + _FR.ToString () + "} ";
				s = s + "{pt_BR : " + _pt_BR.ToString () + "} ";
				s = s + "{RU : " + _RU.ToString () + "} ";
				s = s + "{CN_Simplificado : " + _CN_Simplificado.ToString () + "} ";
				s = s + "{CN_Tradicional : " + _CN_Tradicional.ToString () + "} ";
				s = s + "{JPN : " + _JPN.ToString () + "} ";
			return s;
		}
	}
}
