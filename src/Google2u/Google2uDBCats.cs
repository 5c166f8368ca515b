/*
 * Holds a fixed, in-memory table of thirty localized cat descriptions and serves rows from it by
 * ID. Cats4Row stores one row's name and seven language texts and returns any of them by column
 * position or by column name. Cats4 is a singleton: its private constructor fills Rows once, in
 * the same order as rowIds and rowNames, so a row's enum value is also its list index. Lookups
 * turn an enum value or its string name into that index, and log an error and return null when the
 * string does not name a row.
 */
namespace Google2u
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using UnityEngine;
	/// <summary>
	/// One table row: the trimmed name followed by seven translations, readable by position (0 to
	/// 7) through the indexer or by column name through GetStringData.
	/// </summary>
	[Serializable]
	public class Cats4Row : IGoogle2uRow
	{
		/// <summary>
		/// The eight stored columns, in the same order that GetStringDataByIndex and ToString use:
		/// Name is column 0, EN is 1, and so on up to CN_Tradicional at 7.
		/// </summary>
		public string _Name;
		public string _EN;
		public string _ES;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplificado;
		public string _CN_Tradicional;
		
		
		private static Dictionary<string,int> __StringToIndex = null;
		
		/// <summary>
		/// Every text argument is trimmed before it is stored, so "Autumn " is kept as "Autumn".
		/// Each argument must be non-null, because Trim is called on it.
		/// </summary>
		public Cats4Row(
		string __ID,
		string __Name,
		string __EN,
		string __ES,
		string __FR,
		string __pt_BR,
		string __RU,
		string __CN_Simplificado,
		string __CN_Tradicional
		)
		{
			this._Name = __Name.Trim();
			this._EN = __EN.Trim();
			this._ES = __ES.Trim();
			this._FR = __FR.Trim();
			this._pt_BR = __pt_BR.Trim();
			this._RU = __RU.Trim();
			this._CN_Simplificado = __CN_Simplificado.Trim();
			this._CN_Tradicional = __CN_Tradicional.Trim();
		}

		/// <summary>
		/// Always 8, one for each case in GetStringDataByIndex, so a loop from 0 to Length - 1
		/// reads every column exactly once.
		/// </summary>
		public int Length
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Read-only positional access; row[1] returns the same string as GetStringDataByIndex(1),
		/// the EN text.
		/// </summary>
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Maps a column position to its field. Any index outside 0 to 7, such as -1 or 8, matches
		/// no case and returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex( int index )
		{
			string res = string.Empty;
			switch(index)
			{
			
				case 0: // NAME
				res = _Name.ToString();
				break;
				case 1: // EN
				res = _EN.ToString();
				break;
				case 2: // ES
				res = _ES.ToString();
				break;
				case 3: // FR
				res = _FR.ToString();
				break;
				case 4: // pt_BR
				res = _pt_BR.ToString();
				break;
				case 5: // RU
				res = _RU.ToString();
				break;
				case 6: // CN_Simplificado
				res = _CN_Simplificado.ToString();
				break;
				case 7: // CN_Tradicional
				res = _CN_Tradicional.ToString();
				break;
			
			}
			return res;
		}
		
		/// <summary>
		/// Column names must match exactly, case included: "EN" returns the English text, while
		/// "en", "ID" or any other unknown name returns an empty string.
		/// </summary>
		public string GetStringData( string colID )
		{
			string res = string.Empty;
			switch(colID)
			{
			
				case "Name": // NAME
				res = _Name.ToString();
				break;
				case "EN": // EN
				res = _EN.ToString();
				break;
				case "ES": // ES
				res = _ES.ToString();
				break;
				case "FR": // FR
				res = _FR.ToString();
				break;
				case "pt_BR": // pt_BR
				res = _pt_BR.ToString();
				break;
				case "RU": // RU
				res = _RU.ToString();
				break;
				case "CN_Simplificado": // CN_Simplificado
				res = _CN_Simplificado.ToString();
				break;
				case "CN_Tradicional": // CN_Tradicional
				res = _CN_Tradicional.ToString();
				break;
			
			}
			return res;
		}
		
		/// <summary>
		/// Joins every column as "{Label : value} " in column order, so the result starts "{Name :
		/// Rábano} {EN : Loves to climb.} " for the first row and ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string res= string.Empty;
			
			res += "{" + "Name : " + _Name.ToString() + "} ";
			res += "{" + "EN : " + _EN.ToString() + "} ";
			res += "{" + "ES : " + _ES.ToString() + "} ";
			res += "{" + "FR : " + _FR.ToString() + "} ";
			res += "{" + "pt_BR : " + _pt_BR.ToString() + "} ";
			res += "{" + "RU : " + _RU.ToString() + "} ";
			res += "{" + "CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
			res += "{" + "CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
			
			return res;
		}
	}
	
	/// <summary>
	/// Singleton table whose Rows list is filled once by the private constructor. The position of
	/// each row in Rows matches its rowIds value, and every lookup depends on that.
	/// </summary>
	public sealed class Cats4 : IGoogle2uDB
	{
		/// <summary>
		/// Row IDs listed in the same order as rowIds and as the Add calls in the constructor, so
		/// rowNames[i] is the ID of Rows[i].
		/// </summary>
		public string[] rowNames = new string[] {
			"skin_1",
			"skin_2",
			"skin_3",
			"skin_4",
			"skin_5",
			"skin_6",
			"skin_7",
			"skin_8",
			"skin_9",
			"skin_10",
			"skin_11",
			"skin_12",
			"skin_13",
			"skin_14",
			"skin_15",
			"skin_16",
			"skin_17",
			"skin_18",
			"skin_19",
			"skin_20",
			"skin_21",
			"skin_22",
			"skin_23",
			"skin_24",
			"skin_25",
			"skin_26",
			"skin_27",
			"skin_28",
			"skin_29",
			"skin_30"
		};
/////////////////////////////////////////////
	public static Cats4 Instance
	{ 
		// Reading Instance for the first time builds the table through NestedCats4; later reads
		// return the same object.
		get { return NestedCats4.instance; }
	}
	/// <summary>
	/// Enum.Parse is case-sensitive, so "skin_1" works and "Skin_1" fails. It also accepts numeric
	/// strings: "4" becomes skin_5 (index 4). "40" parses but then goes past the end of Rows, and
	/// that out-of-range exception derives from ArgumentException, so it is caught too. A null
	/// string is caught the same way. In every caught case the error is logged and null is
	/// returned.
	/// </summary>
	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow row = null;
		try
		{
			row = Rows[ (int) Enum.Parse( typeof( rowIds ), in_RowString ) ];
		}
		catch ( ArgumentException )
		{
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		return row;
	}
	/// <summary>
	/// The enum value is used directly as the list index: skin_1 is 0 and skin_30 is 29.
	/// </summary>
	public IGoogle2uRow GetGenRow( rowIds in_RowID )
	{
		IGoogle2uRow row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch ( KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return row;
	}
	/// <summary>
	/// Same lookup as the matching GetGenRow, but returns the concrete Cats4Row type so callers can
	/// read fields such as _EN directly.
	/// </summary>
	public Cats4Row GetRow( rowIds in_RowID )
	{
		Cats4Row row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch ( KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return row;
	}
	/// <summary>
	/// Typed version of the string lookup, with the same parsing rules: case-sensitive names,
	/// numeric strings accepted, and failures logged before null is returned.
	/// </summary>
	public Cats4Row GetRow( string in_RowString )
	{
		Cats4Row row = null;
		try
		{
			row = Rows[ (int) Enum.Parse( typeof( rowIds ), in_RowString ) ];
		}
		catch ( ArgumentException )
		{
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		return row;
	}
	/// <summary>
	/// The values are implicit, running from 0 to 29 in declaration order. Inserting or reordering
	/// a member shifts every later value, so the Add calls in the constructor must be reordered to
	/// match.
	/// </summary>
	public enum rowIds : int
	{
		skin_1,
		skin_2,
		skin_3,
		skin_4,
		skin_5,
		skin_6,
		skin_7,
		skin_8,
		skin_9,
		skin_10,
		skin_11,
		skin_12,
		skin_13,
		skin_14,
		skin_15,
		skin_16,
		skin_17,
		skin_18,
		skin_19,
		skin_20,
		skin_21,
		skin_22,
		skin_23,
		skin_24,
		skin_25,
		skin_26,
		skin_27,
		skin_28,
		skin_29,
		skin_30
	}
	/// <summary>
	/// Holder class for the single instance. Its field initializer runs only when the field is
	/// first read, so the table is built on first use of Instance.
	/// </summary>
	private class NestedCats4
	{
		/// <summary>
		/// The explicit static constructor keeps the runtime from initializing this type early.
		/// This delays building Cats4 until Instance is actually read, and the runtime runs the
		/// initializer only once.
		/// </summary>
		static NestedCats4() { }
		/// <summary>
		/// Calls the private Cats4 constructor, which is the only place that creates the table.
		/// </summary>
		internal static readonly Cats4 instance = new Cats4();
	}
///////////////////////////////////////////////
		public List<Cats4Row> Rows = new List<Cats4Row>();
		
		
		/// <summary>
		/// Adds the thirty rows in rowIds order. The ID string passed to each row is not used to
		/// place it, so position alone decides which enum value reaches which row.
		/// </summary>
		private Cats4() 
		{			
			// Added first, so it sits at index 0 and is returned for rowIds.skin_1 or for the
			// string "skin_1".
			Rows.Add( new Cats4Row( 
				"skin_1", // ID
				"Rábano", // Name
				"Loves to climb.", // EN
				"Le encanta trepar.", // ES
				"Adore grimper.", // FR
				"Adora escalar.", // pt_BR
				"Любит карабкаться.", // RU
				"大爱攀岩。", // CN_Simplificado
				"大愛攀岩。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_2", // ID
				"Wasabi", // Name
				"Never goes to bed angry.", // EN
				"Nunca se va a dormir enojado.", // ES
				"Ne se couche jamais en colère.", // FR
				"Nunca vai dormir bravo.", // pt_BR
				"Никогда не идёт спать в плохом настроении.", // RU
				"绝不生着气睡觉。", // CN_Simplificado
				"絕不生著氣睡覺。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_3", // ID
				"Steph", // Name
				"Really likes metal music.", // EN
				"Le gusta escuchar música metalera.", // ES
				"Adore le métal.", // FR
				"Adora heavy metal.", // pt_BR
				"Обожает метал. ", // RU
				"很喜欢重金属音乐。", // CN_Simplificado
				"很喜歡重金屬音樂。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_4", // ID
				"Runnie", // Name
				"Melancholic illustrator, meows in chinese. ", // EN
				"Ilustrador melancólico, maúlla en chino.", // ES
				"Illustrateur mélancolique, miaule en chinois.", // FR
				"Ilustrador melancólico, mia em chinês.", // pt_BR
				"Меланхоличный иллюстратор, мяукает по-китайски.", // RU
				"忧郁的插画家，会喵中文。", // CN_Simplificado
				"憂鬱的插畫家，會喵中文。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_5", // ID
				"Chachi", // Name
				"It's always smiling.", // EN
				"Siempre se está riendo.", // ES
				"Toujours souriant.", // FR
				"Está sempre sorrindo.", // pt_BR
				"Всегда улыбается.", // RU
				"它总是面带微笑。", // CN_Simplificado
				"它總是面帶微笑。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_6", // ID
				"Ami", // Name
				"Hasn't stopped whistling since it learned how to do.", // EN
				"Aprendió a chiflar y no ha parado de hacerlo.", // ES
				"N'a pas arrêté de siffler depuis qu'il a appris à le faire.", // FR
				"Aprendeu a assoviar e não parou mais desde então.", // pt_BR
				"Не перестает свистеть с тех пор как научился", // RU
				"自从学会了吹口哨就没完没了。", // CN_Simplificado
				"自從學會了吹口哨就沒完沒了。" // CN_Tradicional
			)	);
			// The trailing space in "Autumn " is removed by the row constructor's Trim, so the
			// stored name is "Autumn".
			Rows.Add( new Cats4Row( 
				"skin_7", // ID
				"Autumn ", // Name
				"Likes to chill, a lot.", // EN
				"Siempre está bien tranquilo.", // ES
				"Aime vraiment beaucoup se détendre.", // FR
				"Gosta de ficar na sua, tranquilo.", // pt_BR
				"Любит расслабляться. Очень.", // RU
				"特别喜欢悠闲的待着。", // CN_Simplificado
				"特別喜歡悠閒的待著。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_8", // ID
				"Summer", // Name
				"It's always cold, that's why it looks for hot places.", // EN
				"Siempre tiene frío, por eso busca los lugares calientes.", // ES
				"A toujours froid, et cherche des recoins chauds.", // FR
				"Está sempre com frio, por isso sempre procura lugares quentes.", // pt_BR
				"Ему всё время холодно, так что он всё время ищет местечки потеплее.", // RU
				"老觉得冷，所以总是在找热的地方。", // CN_Simplificado
				"老覺得冷，所以總是在找熱的地方。" // CN_Tradicional
			)	);
			// "Toujours curieux " is also stored without its trailing space. Trim removes only
			// surrounding whitespace and leaves the text itself as it is.
			Rows.Add( new Cats4Row( 
				"skin_9", // ID
				"Winter", // Name
				"Always curious about the outside world.", // EN
				"Siempre curioso por el mundo externo.", // ES
				"Toujours curieux ", // FR
				"Sempre curioso.", // pt_BR
				"Всегда интересуется миром снаружи.", // RU
				"总是好奇外面的世界。", // CN_Simplificado
				"總是好奇外面的世界。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_10", // ID
				"Spring", // Name
				"Wants to be a gardener.", // EN
				"Quiere ser jardinero.", // ES
				"Veut être jardinier.", // FR
				"Quer ser um jardineiro.", // pt_BR
				"Хочет быть садовником.", // RU
				"想成为一名园丁。", // CN_Simplificado
				"想成為一名園丁。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_11", // ID
				"Elic", // Name
				"Wakes up easily. ", // EN
				"Despierta muy fácil.", // ES
				"Se réveille facilement.", // FR
				"Acorda muito facilmente.", // pt_BR
				"Легко просыпается.", // RU
				"容易被吵醒。", // CN_Simplificado
				"容易被吵醒。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_12", // ID
				"Basili", // Name
				"Fly killer.", // EN
				"Asesino de moscas.", // ES
				"Tueur de mouches.", // FR
				"Assassino de moscas.", // pt_BR
				"Убийца мух.", // RU
				"苍蝇杀手。", // CN_Simplificado
				"蒼蠅殺手。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_13", // ID
				"Diana", // Name
				"Likes to educate the other cats.", // EN
				"Le gusta educar a los demás.", // ES
				"Aime donner des leçons aux autres chats.", // FR
				"Gosta de educar os demais gatos.", // pt_BR
				"Любит обучать других котиков.", // RU
				"喜欢教育其它猫咪。", // CN_Simplificado
				"喜歡教育其它貓咪。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_14", // ID
				"Mau", // Name
				"Has super good reflexes.", // EN
				"Tiene muy buenos reflejos.", // ES
				"A de très bons réflexes.", // FR
				"Tem reflexos muito rápidos.", // pt_BR
				"У него отличные рефлексы.", // RU
				"倒影非常帅气。", // CN_Simplificado
				"倒影非常帥氣。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_15", // ID
				"Gideon", // Name
				"Behaves like a bell.", // EN
				"Se comporta como campana.", // ES
				"Se comporte comme une cloche.", // FR
				"Se comporta como um sino.", // pt_BR
				"Ведёт себя как колокольчик.", // RU
				"做事就像钟摆一样。", // CN_Simplificado
				"做事就像鐘擺一樣。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_16", // ID
				"Havoc", // Name
				"Starts fights with other cats.", // EN
				"Empieza peleas con otros gatos.", // ES
				"Se bat avec les autres chats.", // FR
				"Arranja briga com os outros gatos.", // pt_BR
				"Задирает других котиков.", // RU
				"总蹿腾猫咪们打架。", // CN_Simplificado
				"總躥騰貓咪們打架。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_17", // ID
				"Liber", // Name
				"It's a drama queen.", // EN
				"Es muy dramático.", // ES
				"Drama Queen.", // FR
				"É muuuuuuuito dramático.", // pt_BR
				"Королева драмы.", // RU
				"总爱小题大做。", // CN_Simplificado
				"總愛小題大做。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_18", // ID
				"Danchee", // Name
				"Has some secrets that doesn't wanna share.", // EN
				"Tiene unos secretos que no quiere compartir.", // ES
				"A des secrets qu'il ne veut pas partager.", // FR
				"Tem alguns segredos que não quer compartilhar.", // pt_BR
				"Хранит секреты, которыми не хочет делиться.", // RU
				"有很多隐私的小秘密。", // CN_Simplificado
				"有很多隱私的小秘密。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_19", // ID
				"Connor", // Name
				"Absolutely loves old school computers.", // EN
				"Le encantan las computadoras viejas.", // ES
				"Adore les vieux ordinateurs.", // FR
				"Adora computadores velhos.", // pt_BR
				"Без ума от старых компьютеров.", // RU
				"最爱老式电脑。", // CN_Simplificado
				"最愛老式電腦。" // CN_Tradicional
			)	);
			// The extra leading whitespace before "Yare" is only source formatting outside the
			// string literal and does not change the stored value.
			Rows.Add( new Cats4Row( 
				"skin_20", // ID
				 "Yare", // Name
				"Has a flower pattern on its back.", // EN
				"Tiene un dibujo de una flor en su espalda.", // ES
				"Il a une fleur sur le dos.", // FR
				"Possui um padrão floral em suas costas.", // pt_BR
				"У него цветочный узор на спинке.", // RU
				"背部有花朵的图案。", // CN_Simplificado
				"背部有花朵的圖案。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_21", // ID
				"Connie", // Name
				"Wishes she was a pony. ", // EN
				"Desea ser un poni.", // ES
				"Aimerait avoir un poney.", // FR
				"Deseja ser um pônei.", // pt_BR
				"Хотела бы быть пони.", // RU
				"希望自己是匹矮种小马。", // CN_Simplificado
				"希望自己是匹矮種小馬。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_22", // ID
				"Frost", // Name
				"Loves to be around fire.", // EN
				"Le gusta estar cerca del fuego.", // ES
				"Aime être près du feu.", // FR
				"Ama ficar perto do fogo.", // pt_BR
				"Любит сидеть рядом с огнем.", // RU
				"喜欢待在火堆附近。", // CN_Simplificado
				"喜歡待在火堆附近。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_23", // ID
				"Saky", // Name
				"Feels comfortable outside.", // EN
				"Se siente cómoda fuera de la casa.", // ES
				"Se sent bien à l'extérieur.", // FR
				"Se sente bem ao ar livre.", // pt_BR
				"Любит находиться снаружи.", // RU
				"觉得户外很舒适。", // CN_Simplificado
				"覺得戶外很舒適。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_24", // ID
				"Null", // Name
				"Doesn't understand old technology.", // EN
				"No entiende las tecnologías viejas.", // ES
				"Ne comprend pas les vieilles technologies.", // FR
				"Não entende muito bem de tecnologia.", // pt_BR
				"Не разбирается в старых технологиях.", // RU
				"不能理解老式科技。", // CN_Simplificado
				"不能理解老式科技。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_25", // ID
				"Itzia", // Name
				"Has a colorful personality. ", // EN
				"Tiene una personalidad colorida.", // ES
				"A une personnalité colorée.", // FR
				"Tem uma personalidade colorida.", // pt_BR
				"Яркая личность.", // RU
				"拥有丰富多彩的个性。", // CN_Simplificado
				"擁有豐富多彩的個性。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_26", // ID
				 "Kary", // Name
				"Gets hurt a lot for being too curious.", // EN
				"Se lastima mucho por ser curioso.", // ES
				"Se blesse souvent à cause de sa curiosité.", // FR
				"Se machuca muito por ser curioso.", // pt_BR
				"Постоянно страдает из-за своего чрезмерного любопытства..", // RU
				"因为好奇心经常受伤。", // CN_Simplificado
				"因為好奇心經常受傷。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_27", // ID
				"Jayshee", // Name
				"Meows in three languages.", // EN
				"Maúlla en tres lenguajes.", // ES
				"Miaule dans trois langues différentes.", // FR
				"Mia em três línguas diferentes.", // pt_BR
				"Мяукает на трех языках.", // RU
				"会喵三种语言。", // CN_Simplificado
				"會喵三種語言。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_28", // ID
				"Shigeru", // Name
				"Its defensive.", // EN
				"Es defensivo.", // ES
				"Sur la défensive.", // FR
				"É defensivo.", // pt_BR
				"Всегда настороже.", // RU
				"保护意识很强。", // CN_Simplificado
				"保護意識很強。" // CN_Tradicional
			)	);
			Rows.Add( new Cats4Row( 
				"skin_29", // ID
				"Iwata", // Name
				"Always looking for treasures. ", // EN
				"Siempre buscando tesoros.", // ES
				"Toujours à la recherche de trésors.", // FR
				"Está sempre procurando por tesouro.", // pt_BR
				"Всё время ищет сокровища.", // RU
				"一直在寻找宝藏。", // CN_Simplificado
				"一直在尋找寶藏。" // CN_Tradicional
			)	);
			// Added last, at index 29, which matches rowIds.skin_30, the highest valid lookup
			// value.
			Rows.Add( new Cats4Row( 
				"skin_30", // ID
				"Copal", // Name
				"Has the strange ability to walk on the ceiling.", // EN
				"Tiene la habilidad de caminar en el techo.", // ES
				"A l'étrange capacité de marcher au plafond.", // FR
				"Consegue andar de cabeça pra baixo, no teto.", // pt_BR
				"Обладает странной способностью ходить по потолку.", // RU
				"有在天花板上爬的奇特能力。", // CN_Simplificado
				"有在天花板上爬的奇特能力。" // CN_Tradicional
			)	);

		}
		
	}
}
