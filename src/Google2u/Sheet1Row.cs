/*
 * Holds one row of eight text columns, each trimmed when the row is built. The row exposes them
 * through the IGoogle2uRow members: by numeric position, by column name, or as one combined debug
 * string. Positions 0 to 7 follow the order the fields are declared in, and Length reports 8, so a
 * loop from 0 to Length - 1 reaches every column.
 */
using System;
using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Google2u {
	[Serializable]
	public class Sheet1Row : IGoogle2uRow {
		/// <summary>
		/// As public fields of a [Serializable] class, these can be serialized by Unity. Each holds
		/// its constructor argument with leading and trailing whitespace removed.
		/// </summary>
		public string _EN;
		public string _SP;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplificado;
		public string _CN_Tradicional;
		public string _JPN;

		static Dictionary<string, int> __StringToIndex = null; 
		
		/// <summary>
		/// __ID is never read. Every text argument must be non-null, since Trim is called on each
		/// and a null throws NullReferenceException.
		/// </summary>
		public Sheet1Row(string __ID, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplificado, string __CN_Tradicional, string __JPN) {
			_EN = __EN.Trim();
			_SP = __SP.Trim();
			_FR = __FR.Trim();
			_pt_BR = __pt_BR.Trim();
			_RU = __RU.Trim();
			_CN_Simplificado = __CN_Simplificado.Trim();
			_CN_Tradicional = __CN_Tradicional.Trim();
			_JPN = __JPN.Trim();
		}
		
		#region IGoogle2uRow
		/// <summary>
		/// Fixed at 8 to match the cases in GetStringDataByIndex. Adding or removing a column means
		/// updating Length, both switches and ToString together.
		/// </summary>
		public int Length {
			get {
				return 8; 
			}
		}
		
		/// <summary>
		/// Delegates to GetStringDataByIndex, so an out-of-range index returns an empty string
		/// instead of throwing.
		/// </summary>
		public string this[int i] {
			get { 
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// An index outside 0 to 7, such as -1 or 8, matches no case and returns string.Empty. A
		/// missing column therefore looks the same as an empty cell.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string returnVal = string.Empty;
			switch(index) {
				case 0:
					returnVal = _EN.ToString();
					break; 
				case 1:
					returnVal = _SP.ToString();
					break; 
				case 2:
					returnVal = _FR.ToString();
					break; 
				case 3:
					returnVal = _pt_BR.ToString();
					break; 
				case 4:
					returnVal = _RU.ToString();
					break; 
				case 5:
					returnVal = _CN_Simplificado.ToString();
					break; 
				case 6:
					returnVal = _CN_Tradicional.ToString();
					break; 
				case 7:
					returnVal = _JPN.ToString();
					break; 
			}
			return returnVal;
		}
		
		/// <summary>
		/// Matching is exact and case-sensitive against the field names without their leading
		/// underscore. For example, "en" or "pt-BR" returns string.Empty, as does any unknown name.
		/// </summary>
		public string GetStringData(string colID) {
			string returnVal = string.Empty;
			switch(colID) {
				case "EN":
					returnVal = _EN.ToString();
					break; 
				case "SP":
					returnVal = _SP.ToString();
					break; 
				case "FR":
					returnVal = _FR.ToString();
					break; 
				case "pt_BR":
					returnVal = _pt_BR.ToString();
					break; 
				case "RU":
					returnVal = _RU.ToString();
					break; 
				case "CN_Simplificado":
					returnVal = _CN_Simplificado.ToString();
					break; 
				case "CN_Tradicional":
					returnVal = _CN_Tradicional.ToString();
					break; 
				case "JPN":
					returnVal = _JPN.ToString();
					break; 
			}
			return returnVal;
		}
		
		/// <summary>
		/// Produces "{EN : text} {SP : text} ..." in position order, with a space left after the
		/// last pair.
		/// </summary>
		public override string ToString() {
			string str = string.Empty;
			str += "{EN : " + _EN.ToString() + "} ";
			str += "{SP : " + _SP.ToString() + "} ";
			str += "{FR : " + _FR.ToString() + "} ";
			str += "{pt_BR : " + _pt_BR.ToString() + "} ";
			str += "{RU : " + _RU.ToString() + "} ";
			str += "{CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
			str += "{CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
			str += "{JPN : " + _JPN.ToString() + "} ";
			return str;
		}
		#endregion
	}
}
