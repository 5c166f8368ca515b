namespace Google2u {
	/// <summary>
	/// One skin row of the Cats table: a name and eight language columns, in the column order of
	/// Cats3Row (name at 0, English at 1, JPN at 8).
	/// </summary>
	[System.Serializable]
	public class CatsRow : IGoogle2uRow {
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
		/// The first argument is the row's id and is not kept; all others are trimmed.
		/// </summary>
		public CatsRow(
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

		public string GetStringDataByIndex(int index) {
			string s = string.Empty;
			switch (index) {
				case 0:
					s = _Name;
					break;
				case 1:
					s = _EN;
					break;
				case 2:
					s = _ES;
					break;
				case 3:
					s = _FR;
					break;
				case 4:
					s = _pt_BR;
					break;
				case 5:
					s = _RU;
					break;
				case 6:
					s = _CN_Simplificado;
					break;
				case 7:
					s = _CN_Tradicional;
					break;
				case 8:
					s = _JPN;
					break;
			}
			return s;
		}
	}
}
