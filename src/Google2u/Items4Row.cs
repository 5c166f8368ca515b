/*
 * Holds one row of localized item text, a name plus one trimmed string per language column, and
 * exposes it through the IGoogle2uRow members. The constructor fills the nine fields once. The
 * indexer forwards to the position lookup, while the column-name lookup and ToString read the same
 * fields by key. Length, the index cases and the name cases all cover the same nine columns in the
 * same order.
 */
namespace Google2u
{
    using System;

    [Serializable]
    public class Items4Row : IGoogle2uRow
    {
        /// <summary>
        /// Public fields hold the trimmed cell values, declared in the order that positions 0 to 8
        /// of the index lookup follow.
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
        /// Trims every cell before storing it, so surrounding whitespace never reaches any lookup;
        /// each string argument other than the ID must be non-null, since Trim is called on it.
        /// </summary>
        public Items4Row(string __ID, string __Name, string __EN, string __ES, string __FR, string __pt_BR, string __RU, string __CN_Simplificado, string __CN_Tradicional, string __JPN)
        {
            this._Name = __Name.Trim();
            this._EN = __EN.Trim();
            this._ES = __ES.Trim();
            this._FR = __FR.Trim();
            this._pt_BR = __pt_BR.Trim();
            this._RU = __RU.Trim();
            this._CN_Simplificado = __CN_Simplificado.Trim();
            this._CN_Tradicional = __CN_Tradicional.Trim();
            this._JPN = __JPN.Trim();
        }

        /// <summary>
        /// Fixed at 9 to match the stored columns, so a caller looping from 0 to Length - 1 reaches
        /// each case of the index lookup once.
        /// </summary>
        public int Length
        {
            get
            {
                return 9;
            }
        }

        public string this[int i]
        {
            get
            {
                return this.GetStringDataByIndex(i);
            }
        }

        /// <summary>
        /// Maps a zero-based position to a column, e.g. 4 gives pt_BR and 8 gives JPN; any index
        /// outside 0 to 8, such as 9 or -1, falls to default and returns an empty string rather
        /// than throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string result = string.Empty;
            switch (index)
            {
                case 0:
                    result = _Name.ToString();
                    break;
                case 1:
                    result = _EN.ToString();
                    break;
                case 2:
                    result = _ES.ToString();
                    break;
                case 3:
                    result = _FR.ToString();
                    break;
                case 4:
                    result = _pt_BR.ToString();
                    break;
                case 5:
                    result = _RU.ToString();
                    break;
                case 6:
                    result = _CN_Simplificado.ToString();
                    break;
                case 7:
                    result = _CN_Tradicional.ToString();
                    break;
                case 8:
                    result = _JPN.ToString();
                    break;
                default:
                    return result;
            }
            return result;
        }

        /// <summary>
        /// Matches the exact, case-sensitive column header, e.g. "RU" returns the Russian text, but
        /// "ru" or any unknown name returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string result = string.Empty;
            switch (colID)
            {
            case "Name":
                result = _Name.ToString();
                break;
            case "EN":
                result = _EN.ToString();
                break;
            case "ES":
                result = _ES.ToString();
                break;
            case "FR":
                result = _FR.ToString();
                break;
            case "pt_BR":
                result = _pt_BR.ToString();
                break;
            case "RU":
                result = _RU.ToString();
                break;
            case "CN_Simplificado":
                result = _CN_Simplificado.ToString();
                break;
            case "CN_Tradicional":
                result = _CN_Tradicional.ToString();
                break;
            case "JPN":
                result = _JPN.ToString();
                break;
            default:
                return result;
            }
            return result;
        }

        /// <summary>
        /// Builds one line of "{key : value} " pairs in column order, e.g. "{Name : Sword} {EN :
        /// Sword} ...", so the result always ends with a space after the JPN pair.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;
            result = result + "{Name : " + _Name.ToString() + "} ";
            result = result + "{EN : " + _EN.ToString() + "} ";
            result = result + "{ES : " + _ES.ToString() + "} ";
            result = result + "{FR : " + _FR.ToString() + "} ";
            result = result + "{pt_BR : " + _pt_BR.ToString() + "} ";
            result = result + "{RU : " + _RU.ToString() + "} ";
            result = result + "{CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
            result = result + "{CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
            return result + "{JPN : " + _JPN.ToString() + "} ";
        }
    }
}
