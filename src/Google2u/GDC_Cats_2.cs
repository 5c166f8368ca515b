/*
 * Defines a table of thirty translated cat descriptions, each a name plus seven language strings,
 * and one shared object that owns them and answers lookups. Cats2Row stores one record and offers
 * the same positional and by-name reads as the other row type, without a Japanese column. Cats2
 * builds every row in its private constructor, in an order that the rowIds enum and rowNames array
 * mirror, so an enum value doubles as a list index. Callers go through Instance, which builds the
 * table on first use, and then call GetRow or GetGenRow with an enum value or a member name.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	/// <summary>
	/// A row has eight positions: 0 is Name, and 1 to 7 are EN, ES, FR, pt_BR, RU, CN_Simplificado
	/// and CN_Tradicional in that order.
	/// </summary>
	[System.Serializable]
	public class Cats2Row : IGoogle2uRow {
		public string _Name;
		public string _EN;
		public string _ES;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplificado;
		public string _CN_Tradicional;
		
		/// <summary>
		/// Discards its first argument, which Cats2 fills with the row key such as "skin_1". The
		/// other eight are trimmed into the fields, so a null value throws.
		/// </summary>
		public Cats2Row(
			string trash,
			string __Name,
			string __EN,
			string __ES,
			string __FR,
			string __pt_BR,
			string __RU,
			string __CN_Simplificado,
			string __CN_Tradicional) {
			_Name = __Name.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_FR = __FR.Trim();
			_pt_BR = __pt_BR.Trim();
			_RU = __RU.Trim();
			_CN_Simplificado = __CN_Simplificado.Trim();
			_CN_Tradicional = __CN_Tradicional.Trim();
		}
		
		/// <summary>
		/// Must match the cases in GetStringDataByIndex, here 8 for positions 0 to 7.
		/// </summary>
		public int Length {
			get {
				return 8;
			}
		}
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Indices below 0 or above 7 return the empty string. For example, index 8, which the
		/// nine-column row accepts, yields "" here.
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
			}

			return s;
		}
		
		/// <summary>
		/// Names are matched case-sensitively without the underscore. An unknown name, "JPN"
		/// included, returns the empty string.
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
				default:
					break;
			}
			return s;
		}
		
		/// <summary>
		/// Builds one "{Column : value} " group for each of the eight fields, leaving a trailing
		/// space at the end.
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
			return s;
		}
	}
	
	/// <summary>
	/// Sealed and built through a private constructor, so the object returned by Instance is the
	/// only one.
	/// </summary>
	public sealed class Cats2 : IGoogle2uDB {
		
		/// <summary>
		/// Rows are appended in the fixed order that rowIds and rowNames assume. Inserting,
		/// removing or reordering an Add here shifts every later index, so the enum and the array
		/// must be edited to match. Each row's first argument only labels it in this list, since
		/// Cats2Row discards it.
		/// </summary>
		private Cats2() {
			Rows.Add(new Cats2Row("skin_1", "Kokusho", "It really lifts.", "Es muy fuerte, levanta pesas.", "Fait des haltères.", "É muito forte, levanta peso.", "Настоящий качок.", "强壮的猫咪，会举重哦。", "強壯的貓咪，會舉重哦。"));
			Rows.Add(new Cats2Row("skin_2", "okami", "Likes to play with rats and has a perfect moustache.", "Le gusta jugar con ratas y tiene un bigote perfecto.", "Aime jouer avec des rats. Sa moustache est parfaite.", "Gosta de brincar com ratos e tem um bigode per-fei-to.", "Любит играть с крысами. И у него отличные усы.", "完美的小胡子，喜欢和老鼠玩耍。", "完美的小鬍子，喜歡和老鼠玩耍。"));
			Rows.Add(new Cats2Row("skin_3", "Marms", "Looks evil, but it's so cute.", "Se ve malvado pero es muy lindo.", "Il a l'air méchant mais il est trop mignon.", "Parece malvado, mas é muito fofo.", "Выглядит злым, но в душе милашка.", "看起来很坏其实很温柔。", "看起來很壞其實很溫柔。"));
			Rows.Add(new Cats2Row("skin_4", "Guillermo", "Likes to be a pillow.", "Le gusta que lo usen como almohada.", "Aime servir d'oreiller.", "Gosta de que o usem como almofada.", "Любит быть подушкой.", "喜欢被当成枕头。", "喜歡被當成枕頭。"));
			// Trailing spaces inside these literals, as in this English text and the name of
			// skin_22, are removed by the row constructor's Trim.
			Rows.Add(new Cats2Row("skin_5", "Aang", "Can control the basic elements. ", "Puede controlar los elementos básicos.", "Il peut contrôler les éléments basiques.", "Pode controlar os elementos básicos.", "Может контролировать основные элементы.", "会运用五行之术。(*o*)", "會運用五行之術。 (*o*)"));
			Rows.Add(new Cats2Row("skin_6", "Alfa", "Others follow its command. ", "Otros siguen sus instrucciones.", "Les autres suivent ses instructions.", "Os outros seguem seus comandos.", "Другие исполняют его команды.", "天生的猫咪老大。", "天生的貓咪老大。"));
			Rows.Add(new Cats2Row("skin_7", "Pixel", "Other cats envy its fur.", "Otros gatos envidian su pelaje.", "Les autres chats lui envient son pelage.", "Os outros gatos tem inveja da sua pelagem.", "Другие котики завидуют его шёрстке.", "别的猫咪都羡慕它完美的皮毛。", "別的貓咪都羨慕它完美的皮毛。"));
			Rows.Add(new Cats2Row("skin_8", "Beta", "Always following the alpha cat. ", "Siempre sigue al gato alfa.", "Il suit toujours le chat alpha.", "Sempre segue o gato alfa.", "Всегда следует за Альфа котиком.", "Alfa猫咪老大的小跟班。", "Alfa貓咪老大的小跟班。"));
			Rows.Add(new Cats2Row("skin_9", "Dani", "Loves to eat fruits.", "Le gusta comer frutas.", "Aime manger des fruits.", "Ama comer frutas.", "Любит есть фрукты.", "最喜欢吃水果。", "最喜歡吃水果。"));
			Rows.Add(new Cats2Row("skin_10", "Mara", "Wants to be a detective.", "Quiere ser un detective.", "Veut devenir détective", "Quer ser um detetive.", "Хочет быть детективом.", "梦想是变成侦探。", "夢想是變成偵探。"));
			Rows.Add(new Cats2Row("skin_11", "Papu", ":V", ":V", ":V", ":V", "V:", ":V", ":V"));
			Rows.Add(new Cats2Row("skin_12", "布丁", "Cute as a pudding.", "Lindo como un flan.", "Mignon comme un pudding.", "Lindo como um pudim.", "Сладкий как тортик.", "可爱的像布丁一样。", "可愛的像布丁一樣。"));
			Rows.Add(new Cats2Row("skin_13", "Tiago", "Likes to play with garbage.", "Le gusta jugar con basura.", "Aime jouer avec les ordures.", "Gosta de brincar com lixo.", "Любит играть с мусором.", "喜欢把垃圾当成玩具。", "喜歡把垃圾當成玩具。"));
			Rows.Add(new Cats2Row("skin_14", "Fabiana", "Its fur shines bright like diamonds.", "Su pelaje brilla tanto como un diamante.", "Son pélage brille comme un diamant.", "Sua pelagem brilha como diamante.", "Её шёрстка сияет как бриллианты.", "皮毛像钻石一样闪亮。", "皮毛像鑽石一樣閃亮。"));
			Rows.Add(new Cats2Row("skin_15", "Okami", "As fierce as a wolf, loves ink. ", "Tan fiero como un lobo, le gusta la tinta.", "Aussi féroce qu'un loup. Aime l'encre.", "Forte como um lobo, ama tinta.", "Свирепый как волк, любит чернила.", "像丛林狼一样的敏捷，喜欢墨水。", "像叢林狼一樣的敏捷，喜歡墨水。"));
			Rows.Add(new Cats2Row("skin_16", "Tori", "Likes to rub its face in sand.", "Le gusta frotar su cara en arena.", "Il aime frotter son visage dans le sable.", "Gosta de esfregar a sua cara na areia.", "Любит тереться мордочкой о песок.", "喜欢把脸埋在沙子里揉来揉去。", "喜歡把臉埋在沙子裡揉來揉去。"));
			Rows.Add(new Cats2Row("skin_17", "Voxel", "The marks on its fur are from old battles.", "Las markas de su piel son resultado de viejas batallas.", "Les marques sur sa peau sont le résultat de vielles batailles.", "As marcas em seus pelos são resultados de velhas batalhas.", "На нем видны шрамы прежних схваток.", "身上的疤痕是上过战场的证明。", "身上的疤痕是上過戰場的證明。"));
			Rows.Add(new Cats2Row("skin_18", "毛球", "Is always coughing up hairballs.", "Siempre tose bolas de pelo.", "Il tousse des boules de poil.", "Sempre tosse bolas de pelo.", "Вечно кашляет шерстью.", "总是咳毛球出来。", "總是咳毛球出來。"));
			Rows.Add(new Cats2Row("skin_19", "Bubble", "Loves to swim in the sea.", "Ama nadar en el mar.", "Aime nager dans la mer.", "Ama nadar no mar.", "Любит плавать в море.", "最爱在海里游泳。", "最愛在海裡游泳。"));
			Rows.Add(new Cats2Row("skin_20", "Lil' Koza", "Thinks tribal tattoos are cool.", "Piensa que los tatuajes tribales son chidos.", "Pense que les tatouages tribaux sont cools.", "Pensa que tatuagens tribais são bacanas.", "Думает, что родовые татуировки — это круто.", "觉得部落纹身非常帅。", "覺得部落紋身非常帥。"));
			Rows.Add(new Cats2Row("skin_21", "Дима", "Has a wise look.", "Tiene una mirada sabia.", "Il a l'air sage.", "Tem um olhar sábio.", "У него умный вид.", "拥有智者的眼神。", "擁有智者的\u200B\u200B眼神。"));
			Rows.Add(new Cats2Row("skin_22", "Ира ", "Has lots of energy, always chasing people around.", "Tiene mucha energía, siempre sigue a la gente.", "A beaucoup d'énergie, il suit les gens partout.", "Tem muita energia, sempre segue as pessoas.", "Энергична, вечно гоняется за людьми.", "元气满满，喜欢追在人后面。", "元氣滿滿，喜歡追在人後面。"));
			Rows.Add(new Cats2Row("skin_23", "熊喵", "As lazy as only a cat can be. ", "Tan flojo como un gato puede ser.", "Flemmard comme seul un chat peut l'être.", "Tão molenga quanto um gato pode ser.", "Такой ленивый, каким может быть только кот.", "和猫咪一样懒。", "和貓咪一樣懶。"));
			Rows.Add(new Cats2Row("skin_24", "Nuno", "Sits like a person.", "Se sienta como una persona.", "S'asseoit comme une personne.", "Senta-se como uma pessoa.", "Сидит как человек.", "像人类一样的坐姿。", "像人類一樣的坐姿。"));
			Rows.Add(new Cats2Row("skin_25", "如意", "Colors its fur with grass and plants.", "Pinta su piel con pasto y plantas.", "Il colore sa fourrure avec de l'herbe et des plantes.", "Pinta seu pelo com grama e plantinhas.", "Красит шёрстку травой и растениями.", "用青草和树汁染自己的毛。", "用青草和樹汁染自己的毛。"));
			Rows.Add(new Cats2Row("skin_26", "Andrea", "Understands you probably more than you do.", "Te entiende más de lo que tú te entiendes.", "Elle comprend plus que tu ne penses.", "Te entende mais do que você consegue se entender.", "Понимает тебя больше, чем ты сам себя.", "比你还了解你自己。", "比你還了解你自己。"));
			Rows.Add(new Cats2Row("skin_27", "Purriosa", "One of its legs is damaged.", "Una de sus patitas está lastimada.", "L'une de ses pattes est blessée.", "Tem um problema em uma das suas patinhas. ", "Одна её лапка повреждена.", "它的一只小爪子有伤。", "它的一隻小爪子有傷。"));
			Rows.Add(new Cats2Row("skin_28", "Haru", "Steals bread from the table.", "Se roba el pan de la mesa.", "Il vole le pain sur la table.", "Rouba pão da mesa.", "Ворует хлеб со стола.", "总是偷桌上的面包。", "總是偷桌上的麵包。"));
			Rows.Add(new Cats2Row("skin_29", "Renata", "Meows in french.", "Maúlla en francés.", "Elle miaule en français.", "Mia em francês.", "Мяукает по-французски.", "会喵法语。", "會喵法語。"));
			Rows.Add(new Cats2Row("skin_30", "Maitê", "It is colored like a delicious ice cream.", "Tiene el color de un delicioso helado.", "Sa couleur ressemble à celle d'une glace délicieuse.", "É colorida como um delicioso sorvete.", "У неё окрас как у вкусного мороженого.", "颜色像美味的冰淇凌。", "顏色像美味的冰淇凌。"));
		}
		
		/// <summary>
		/// Each member's value is the zero-based position of its row in Rows, which lets the
		/// lookups cast it straight to a list index. For example, skin_10 is 9, and Rows[9] is the
		/// tenth row added, "Mara".
		/// </summary>
		public enum rowIds {
			skin_1 = 0,
			skin_2 = 1,
			skin_3 = 2,
			skin_4 = 3,
			skin_5 = 4,
			skin_6 = 5,
			skin_7 = 6,
			skin_8 = 7,
			skin_9 = 8,
			skin_10 = 9,
			skin_11 = 10,
			skin_12 = 11,
			skin_13 = 12,
			skin_14 = 13,
			skin_15 = 14,
			skin_16 = 15,
			skin_17 = 16,
			skin_18 = 17,
			skin_19 = 18,
			skin_20 = 19,
			skin_21 = 20,
			skin_22 = 21,
			skin_23 = 22,
			skin_24 = 23,
			skin_25 = 24,
			skin_26 = 25,
			skin_27 = 26,
			skin_28 = 27,
			skin_29 = 28,
			skin_30 = 29,
		}
		
		/// <summary>
		/// Holds the row keys as text in the same order as rowIds, so rowNames[i] names Rows[i].
		/// </summary>
		public string[] rowNames = {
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
			"skin_30"};
		
		/// <summary>
		/// Filled by the constructor. Because the field is public, any outside change to its
		/// contents or order also changes what the lookups return.
		/// </summary>
		public List<Cats2Row> Rows = new List<Cats2Row>();
		
		/// <summary>
		/// Converts the text to a rowIds value with Enum.Parse, which matches case-sensitively
		/// here, then indexes Rows. A name not in the enum, an empty string or null raises an
		/// ArgumentException or a subclass of it, which is logged, and the method returns null.
		/// Enum.Parse also accepts numeric text, so "3" returns Rows[3]. A number past the last row
		/// makes the list indexer throw ArgumentOutOfRangeException, which is caught and logged
		/// with the same message.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow value = null;
			try {
				value = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return value;
		}

		/// <summary>
		/// Casts the enum value to int and uses it directly as the position in Rows. The row comes
		/// back typed as the shared row interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow value = null;
			try {
				value = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException exc) {
				Debug.LogError(in_RowID + " not found: " + exc.Message);
			}
			return value;
		}
		
		/// <summary>
		/// Uses the same enum-to-index lookup as the interface overload, but returns the concrete
		/// Cats2Row so its fields can be read directly.
		/// </summary>
		public Cats2Row GetRow(rowIds in_RowID) {
			Cats2Row value = null;
			try {
				value = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException exc) {
				Debug.LogError(in_RowID + " not found: " + exc.Message);
			}
			return value;
		}
		
		/// <summary>
		/// Parses and handles errors the same way as the string overload of GetGenRow, but returns
		/// the concrete row type. An unmatched name logs an error and returns null.
		/// </summary>
		public Cats2Row GetRow(string in_RowString) {
			Cats2Row value = null;
			try {
				value = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return value;
		}

		/// <summary>
		/// Keeps the single instance in a nested class so that it is created only when Instance is
		/// first read. The explicit empty static constructor stops the runtime from initializing
		/// the field any earlier, and the runtime runs that initialization once.
		/// </summary>
		sealed class NestedCats2 {
			static NestedCats2() {
			}
			
			internal static readonly Cats2 instance = new Cats2();
		}

		/// <summary>
		/// Every caller gets the same Cats2 object, and its Rows list is built on the first access.
		/// </summary>
		public static Cats2 Instance {
			get {
				return NestedCats2.instance;
			}
		}
	}
}
