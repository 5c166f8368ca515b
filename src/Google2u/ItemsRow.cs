/*
 * Holds one row of a localized item table: a name plus eight translations, each trimmed when the
 * row is built. Callers read a cell by position through the indexer or GetStringDataByIndex, or by
 * column header through GetStringData. Both lookups return an empty string when nothing matches,
 * and ToString renders every cell.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;

[Serializable]
public class ItemsRow : IGoogle2uRow
{
	/// <summary>
	/// Column positions 0 to 8 follow the order of these fields, from _Name through _JPN, and both
	/// lookups use that order.
	/// </summary>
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
	/// Trim is called on each of the nine cell arguments, so passing null for any of them throws
	/// NullReferenceException.
	/// </summary>
	public ItemsRow(
		string __ID, 
		string __Name, 
		string __EN, 
		string __ES, 
		string __FR, 
		string __pt_BR, 
		string __RU, 
		string __CN_Simplificado, 
		string __CN_Tradicional, 
		string __JPN		) { 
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
    /// Fixed at the nine stored cells, so valid positions for the indexer run from 0 to 8.
    /// </summary>
    public int Length {
        get {
            return 9;
        }
    }

    public string this[int i] {
        get {
            return GetStringDataByIndex( i );
        }
    }

    /// <summary>
    /// An index outside 0 to 8, including a negative one, matches no case and yields string.Empty
    /// instead of throwing; for example, index 4 returns the pt_BR text and index 9 returns "".
    /// </summary>
    public string GetStringDataByIndex( int index ) {
        string str= string.Empty ;
        switch (index) {
            case 0: {
                str = _Name.ToString();
                break;
            }
            case 1: {
                str = _EN.ToString();
                break;
            }
            case 2: {
                str = _ES.ToString();
                break;
            }
            case 3: {
                str = _FR.ToString();
                break;
            }
            case 4: {
                str = _pt_BR.ToString();
                break;
            }
            case 5: {
                str = _RU.ToString();
                break;
            }
            case 6: {
                str = _CN_Simplificado.ToString();
                break;
            }
            case 7: {
                str = _CN_Tradicional.ToString();
                break;
            }
            case 8: {
                str = _JPN.ToString();
                break;
            }
        }
        return str;
    }

    /// <summary>
    /// Matching against the header names is exact and case-sensitive, so "en", an unknown column or
    /// a null colID all return string.Empty.
    /// </summary>
    public string GetStringData( string colID ) {
        string str= string.Empty ;
        switch (colID) {
            case "Name": {
                str = _Name.ToString();
                break;
            }
            case "EN": {
                str = _EN.ToString();
                break;
            }
            case "ES": {
                str = _ES.ToString();
                break;
            }
            case "FR": {
                str = _FR.ToString();
                break;
            }
            case "pt_BR": {
                str = _pt_BR.ToString();
                break;
            }
            case "RU": {
                str = _RU.ToString();
                break;
            }
            case "CN_Simplificado": {
                str = _CN_Simplificado.ToString();
                break;
            }
            case "CN_Tradicional": {
                str = _CN_Tradicional.ToString();
                break;
            }
            case "JPN": {
                str = _JPN.ToString();
                break;
            }
        }
        return str;
    }

	/// <summary>
	/// Each cell appears as "{Header : value} ", so a row of all "a" cells begins "{Name : a} {EN :
	/// a} " and ends with a space.
	/// </summary>
	public override string ToString() {
		string str= string.Empty ;
		str += "{Name : " + _Name.ToString() + "} ";
		str += "{EN : " + _EN.ToString() + "} ";
		str += "{ES : " + _ES.ToString() + "} ";
		str += "{FR : " + _FR.ToString() + "} ";
		str += "{pt_BR : " + _pt_BR.ToString() + "} ";
		str += "{RU : " + _RU.ToString() + "} ";
		str += "{CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
		str += "{CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
		str += "{JPN : " + _JPN.ToString() + "} ";
		return str;
	}
    private static Dictionary<string, int> _Google2u_col_key = null;
}
}
