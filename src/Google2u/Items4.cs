using System;
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Sealed catalogue of 124 item rows. Each rowIds value doubles as the index of its row in
	/// Rows, so every lookup depends on the enum, rowNames and the order of the Rows.Add calls all
	/// staying in step.
	/// </summary>
	public sealed class Items4 : IGoogle2uDB
	{
		/// <summary>
		/// The enum values are implicit, so catalog_1 is 0 and catalog_124 is 123. The lookups cast
		/// these values straight to list indexes, so a member may only be inserted, removed or
		/// reordered if the matching Rows.Add call moves with it.
		/// </summary>
		public enum rowIds
		{
			catalog_1,
			catalog_2,
			catalog_3,
			catalog_4,
			catalog_5,
			catalog_6,
			catalog_7,
			catalog_8,
			catalog_9,
			catalog_10,
			catalog_11,
			catalog_12,
			catalog_13,
			catalog_14,
			catalog_15,
			catalog_16,
			catalog_17,
			catalog_18,
			catalog_19,
			catalog_20,
			catalog_21,
			catalog_22,
			catalog_23,
			catalog_24,
			catalog_25,
			catalog_26,
			catalog_27,
			catalog_28,
			catalog_29,
			catalog_30,
			catalog_31,
			catalog_32,
			catalog_33,
			catalog_34,
			catalog_35,
			catalog_36,
			catalog_37,
			catalog_38,
			catalog_39,
			catalog_40,
			catalog_41,
			catalog_42,
			catalog_43,
			catalog_44,
			catalog_45,
			catalog_46,
			catalog_47,
			catalog_48,
			catalog_49,
			catalog_50,
			catalog_51,
			catalog_52,
			catalog_53,
			catalog_54,
			catalog_55,
			catalog_56,
			catalog_57,
			catalog_58,
			catalog_59,
			catalog_60,
			catalog_61,
			catalog_62,
			catalog_63,
			catalog_64,
			catalog_65,
			catalog_66,
			catalog_67,
			catalog_68,
			catalog_69,
			catalog_70,
			catalog_71,
			catalog_72,
			catalog_73,
			catalog_74,
			catalog_75,
			catalog_76,
			catalog_77,
			catalog_78,
			catalog_79,
			catalog_80,
			catalog_81,
			catalog_82,
			catalog_83,
			catalog_84,
			catalog_85,
			catalog_86,
			catalog_87,
			catalog_88,
			catalog_89,
			catalog_90,
			catalog_91,
			catalog_92,
			catalog_93,
			catalog_94,
			catalog_95,
			catalog_96,
			catalog_97,
			catalog_98,
			catalog_99,
			catalog_100,
			catalog_101,
			catalog_102,
			catalog_103,
			catalog_104,
			catalog_105,
			catalog_106,
			catalog_107,
			catalog_108,
			catalog_109,
			catalog_110,
			catalog_111,
			catalog_112,
			catalog_113,
			catalog_114,
			catalog_115,
			catalog_116,
			catalog_117,
			catalog_118,
			catalog_119,
			catalog_120,
			catalog_121,
			catalog_122,
			catalog_123,
			/// <summary>
			/// Last member, value 123. Rows must hold at least 124 entries, or casting this value
			/// to an index runs past the end of the list.
			/// </summary>
			catalog_124,
		};
		/// <summary>
		/// Holds the same identifiers in the same order as rowIds, so rowNames[i] names the row at
		/// Rows[i]. Nothing in this class reads it, so keeping it in step with the enum is a manual
		/// job.
		/// </summary>
		public string[] rowNames = new string[]{ "catalog_1", "catalog_2", "catalog_3", "catalog_4", "catalog_5", "catalog_6", "catalog_7", "catalog_8", "catalog_9", "catalog_10", "catalog_11", "catalog_12", "catalog_13", "catalog_14", "catalog_15", "catalog_16", "catalog_17", "catalog_18", "catalog_19", "catalog_20", "catalog_21", "catalog_22", "catalog_23", "catalog_24", "catalog_25", "catalog_26", "catalog_27", "catalog_28", "catalog_29", "catalog_30", "catalog_31", "catalog_32", "catalog_33", "catalog_34", "catalog_35", "catalog_36", "catalog_37", "catalog_38", "catalog_39", "catalog_40", "catalog_41", "catalog_42", "catalog_43", "catalog_44", "catalog_45", "catalog_46", "catalog_47", "catalog_48", "catalog_49", "catalog_50", "catalog_51", "catalog_52", "catalog_53", "catalog_54", "catalog_55", "catalog_56", "catalog_57", "catalog_58", "catalog_59", "catalog_60", "catalog_61", "catalog_62", "catalog_63", "catalog_64", "catalog_65", "catalog_66", "catalog_67", "catalog_68", "catalog_69", "catalog_70", "catalog_71", "catalog_72", "catalog_73", "catalog_74", "catalog_75", "catalog_76", "catalog_77", "catalog_78", "catalog_79", "catalog_80", "catalog_81", "catalog_82", "catalog_83", "catalog_84", "catalog_85", "catalog_86", "catalog_87", "catalog_88", "catalog_89", "catalog_90", "catalog_91", "catalog_92", "catalog_93", "catalog_94", "catalog_95", "catalog_96", "catalog_97", "catalog_98", "catalog_99", "catalog_100", "catalog_101", "catalog_102", "catalog_103", "catalog_104", "catalog_105", "catalog_106", "catalog_107", "catalog_108", "catalog_109", "catalog_110", "catalog_111", "catalog_112", "catalog_113", "catalog_114", "catalog_115", "catalog_116", "catalog_117", "catalog_118", "catalog_119", "catalog_120", "catalog_121", "catalog_122", "catalog_123", "catalog_124" };
		/// <summary>
		/// This list is public and mutable. Adding, removing or reordering entries after
		/// construction changes which row every enum value reaches, because the lookups index by
		/// position instead of by row_id.
		/// </summary>
		public List<Items4Row> Rows = new List<Items4Row>();

		/// <summary>
		/// Private constructor, so the only instance is the one built through Instance. Each
		/// Rows.Add call must appear in enum order, because row i is what (rowIds)i returns. The
		/// row_id text passed to each row is never checked against its position here.
		/// </summary>
		private Items4()
		{
			// Index 0, reached by rowIds.catalog_1. Every row passes string.Empty as its final
			// argument after the seven text columns, and any new row must follow the same argument
			// order.
			Rows.Add(new Items4Row(/* row_id */	"catalog_1", 
			/* Name */	"Fez Cube", 
			/* Description */	"Gomez must be looking for this.", 
			/* Description_ES */	"Gómez debe estar buscándolo.", 
			/* Description FR */	"Gomez doit être en train de le chercher.", 
			/* Description BR */	"O Gomez deve estar procurando por isso!", 
			/* Description Russian */	"Гомес явно ищет его. ", 
			/* Description Chinese (simpilified) */	"Gomez肯定在找这个。", 
			/* Description Chinese (traditional) */	"Gomez肯定在找這個。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_2", 
			/* Name */	"skates fisher price", 
			/* Description */	"A toy from the 90s.", 
			/* Description_ES */	"Un juguete de los 90s.", 
			/* Description FR */	"Un jouet des années 90.", 
			/* Description BR */	"Um brinquedo dos anos 90.", 
			/* Description Russian */	"Игрушка из 90-х.", 
			/* Description Chinese (simpilified) */	"上世纪90年代的玩具。", 
			/* Description Chinese (traditional) */	"上世紀90年代的玩具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_3", 
			/* Name */	"Trojan horse", 
			/* Description */	"Warning: Greeks inside. ", 
			/* Description_ES */	"Precaución: Contiene Griegos.", 
			/* Description FR */	"Alerte : contient des Grecs.", 
			/* Description BR */	"Cuidado: Contém gregos.", 
			/* Description Russian */	"Осторожно: содержит греков.", 
			/* Description Chinese (simpilified) */	"警告：内有希腊人。", 
			/* Description Chinese (traditional) */	"警告：內有希臘人。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_4", 
			/* Name */	"Egg faberge", 
			/* Description */	"I've never seen a real Fabergé egg. Gorgeous.", 
			/* Description_ES */	"Nunca había visto un huevo de Fabergé de verdad. Es hermoso.", 
			/* Description FR */	"Je n'avais jamais vu d'oeuf de Fabergé. Magnifique.", 
			/* Description BR */	"Eu nunca vi um ovo Fabergé de verdade. Que lindo!", 
			/* Description Russian */	"Никогда раньше не видел настоящее яйцо Фаберже. Какая красота.", 
			/* Description Chinese (simpilified) */	"从没见过真正的法贝热彩蛋。真漂亮呀！", 
			/* Description Chinese (traditional) */	"從沒見過真正的法貝熱​​彩蛋。真漂亮呀！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_5", 
			/* Name */	"Martini", 
			/* Description */	"Shaken, not stirred.", 
			/* Description_ES */	"Agitado, no revuelto.", 
			/* Description FR */	"Au shaker, pas à la cuillère.", 
			/* Description BR */	"Chacoalhado, não misturado.", 
			/* Description Russian */	"Смешать, но не взбалтывать. ", 
			/* Description Chinese (simpilified) */	"摇匀，不要搅拌。", 
			/* Description Chinese (traditional) */	"搖勻，不要攪拌。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_6", 
			/* Name */	"bitten apple", 
			/* Description */	"One bite, and all your dreams will come true.", 
			/* Description_ES */	"Una mordida y todos tus sueños se volverán realidad.", 
			/* Description FR */	"Un seul morceau, et tous tes rêves deviendront réalité.", 
			/* Description BR */	"Com apenas uma mordida, todos os seus sonhos se tornarão realidade.", 
			/* Description Russian */	"Один укус, и все твои мечты станут реальностью.", 
			/* Description Chinese (simpilified) */	"咬一口你的梦想就会成真。", 
			/* Description Chinese (traditional) */	"咬一口你的夢想就會成真。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_7", 
			/* Name */	"Lembas bread LotR", 
			/* Description */	"Eat little at a time, and only at need. For these things are given to serve you when all else fails.", 
			/* Description_ES */	"Come poco a la vez y sólo si lo necesitas. Éstos son algo que te sirve cuando todo lo demás falla.", 
			/* Description FR */	"Du lembas. Du pain de route elfique. Une bouchée suffit à nourrir l'estomac d'un adulte.", 
			/* Description BR */	"Coma um pouco por vez, e somente o necessário. Pois estas coisas são dadas para te servir quando tudo mais falhar.", 
			/* Description Russian */	"Это на крайний случай, когда остальные припасы кончатся.", 
			/* Description Chinese (simpilified) */	"只在需要时吃很少的东西，这是大家都需要做到的。", 
			/* Description Chinese (traditional) */	"只在需要時吃很少的東西，這是大家都需要做到的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_8", 
			/* Name */	"ocarina", 
			/* Description */	"It's still on my bucket list to learn to play the ocarina. ", 
			/* Description_ES */	"Aprender a tocar la ocarina está en mi lista de cosas por hacer antes de morir.", 
			/* Description FR */	"J'ai toujours prévu d'apprendre à en jouer avant de mourir.", 
			/* Description BR */	"Aprender a tocar uma ocarina ainda está na minha listinha de coisas pra fazer.", 
			/* Description Russian */	"Научиться играть на окарине всё ещё в моем списке желаний. ", 
			/* Description Chinese (simpilified) */	"学习演奏陶笛是我死前想做到的事之一。", 
			/* Description Chinese (traditional) */	"學習演奏陶笛是我死前想做到的事之一。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_9", 
			/* Name */	"beetle juice", 
			/* Description */	"A box of beetle juice? Ewwww.", 
			/* Description_ES */	"¿Una caja de jugo de escarabajo? Ewwwwww.", 
			/* Description FR */	"Du jus d'insecte ? Berk.", 
			/* Description BR */	"Uma caixa de suco de besouro? Ecaaa!", 
			/* Description Russian */	"Коробка жучиного сока? Фууу.", 
			/* Description Chinese (simpilified) */	"一盒甲壳虫汁？好恶…", 
			/* Description Chinese (traditional) */	"一盒甲殼蟲汁？好惡…", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_10", 
			/* Name */	"never ending story", 
			/* Description */	"A powerful medallion that protects you from all harm.", 
			/* Description_ES */	"Un medallón poderoso que te protege de todo peligro.", 
			/* Description FR */	"Un médaillon puissant qui protège de toute blessure.", 
			/* Description BR */	"Um medalhão poderoso que te protege de todo o perigo.", 
			/* Description Russian */	"Могущественный медальон, защищающий от любого зла.", 
			/* Description Chinese (simpilified) */	"这枚强大的徽章可以保护你免受所有伤害。", 
			/* Description Chinese (traditional) */	"這枚強大的徽章可以保護你免受所有傷害。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_11", 
			/* Name */	"rose belle", 
			/* Description */	"An enchanted rose.", 
			/* Description_ES */	"Una rosa encantada.", 
			/* Description FR */	"Une rose enchantée.", 
			/* Description BR */	"Uma rosa encantada.", 
			/* Description Russian */	"Зачарованная роза.", 
			/* Description Chinese (simpilified) */	"一朵被施了魔法的玫瑰。", 
			/* Description Chinese (traditional) */	"一朵被施了魔法的玫瑰。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_12", 
			/* Name */	"neuralizer", 
			/* Description */	"What happened? You are not my cat...", 
			/* Description_ES */	"¿Qué está pasando? Tú no eres mi gato...", 
			/* Description FR */	"Qu'est-ce qui s'est passé ? Tu n'es pas mon chat...", 
			/* Description BR */	"O que aconteceu? Você não é meu gato...", 
			/* Description Russian */	"Что случилось? Ты не мой котик...", 
			/* Description Chinese (simpilified) */	"发生了什么？你不是我的猫咪...", 
			/* Description Chinese (traditional) */	"發生了什麼？你不是我的貓咪...", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_13", 
			/* Name */	"music box", 
			/* Description */	"What a lovely tune.", 
			/* Description_ES */	"Qué encantadora tonada.", 
			/* Description FR */	"Quelle jolie mélodie.", 
			/* Description BR */	"Que melodia adorável.", 
			/* Description Russian */	"Какая милая мелодия.", 
			/* Description Chinese (simpilified) */	"多么可爱的曲子。", 
			/* Description Chinese (traditional) */	"多麼可愛的曲子。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_14", 
			/* Name */	"titan", 
			/* Description */	"If you win, you live. If you lose, you die. If you don't fight, you can't win!", 
			/* Description_ES */	"Si ganas, vives. Si pierdes, mueres. Si no peleas, no puedes ganar.", 
			/* Description FR */	"Si tu gagnes, tu vis. Si tu perds, tu meurs. Si tu ne te bats pas, tu ne peux pas gagner !", 
			/* Description BR */	"Se você ganhar, você vive. Se você perder, você morre. Se você não lutar, eu não posso ganhar!", 
			/* Description Russian */	"Если победишь — выживешь. Если проиграешь — умрешь. Если ты не сражаешься, то ты не сможешь победить!", 
			/* Description Chinese (simpilified) */	"胜者生，败者死。如果不战斗永远也赢不了。", 
			/* Description Chinese (traditional) */	"勝者生，敗者死。如果不戰鬥永遠也贏不了。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_15", 
			/* Name */	"homunculus ", 
			/* Description */	"The Dwarf in the Flask.", 
			/* Description_ES */	"El enano dentro del frasco.", 
			/* Description FR */	"Un petit être dans une fiole.", 
			/* Description BR */	"O homenzinho do frasco.", 
			/* Description Russian */	"Карлик в колбе.", 
			/* Description Chinese (simpilified) */	"瓶中的小矮人。", 
			/* Description Chinese (traditional) */	"瓶中的小矮人。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_16", 
			/* Name */	"alien skull", 
			/* Description */	"A crystal skull that doesn't look human.", 
			/* Description_ES */	"Una calavera de cristal que no parece humana.", 
			/* Description FR */	"Un crâne de cristal qui n'a pas l'air humain.", 
			/* Description BR */	"Um crânio de cristal que não parece humano.", 
			/* Description Russian */	"Хрустальный череп, непохожий на человеческий.", 
			/* Description Chinese (simpilified) */	"这具水晶头骨看起来不像人类的。", 
			/* Description Chinese (traditional) */	"這具水晶頭骨看起來不像人類的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_17", 
			/* Name */	"snow white mirror", 
			/* Description */	"Slave in the magic mirror, come from the farthest space, through wind and darkness I summon thee. Speak! Let me see thy face.", 
			/* Description_ES */	"Esclavo del espejo, sal de la oscuridad, vuelve de la eternidad. A través del viento y del fuego… ¡Yo te invoco! Muéstrame tu rostro.", 
			/* Description FR */	"Esclave du miroir magique, accours du plus profond des espaces. Par les vents et les ténèbres, je te l'ordonne. Parle ! Et montre-moi ta face.", 
			/* Description BR */	"Espelho, espelho meu...", 
			/* Description Russian */	"Ликов чужих господин, видишь всё ты лишь один, из-за зеркальных глубин приди! Образ свой яви!", 
			/* Description Chinese (simpilified) */	"镜子的奴役，从黑暗和永恒中出来吧。以风与火的名义我召唤你！现身吧！", 
			/* Description Chinese (traditional) */	"鏡子的奴役，從黑暗和永恆中出來吧。以風與火的名義我召喚你！現身吧！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_18", 
			/* Name */	"fart in jar", 
			/* Description */	"I think that's a fart in a jar.", 
			/* Description_ES */	"Creo... creo que es un pedo atrapado en un frasco.", 
			/* Description FR */	"Je crois que c'est un pet dans un pot.", 
			/* Description BR */	"Acho que isso aí é peido engarrafado!", 
			/* Description Russian */	"Я думаю, это пук в баночке.", 
			/* Description Chinese (simpilified) */	"我觉得好像是被闷在瓶子里的屁。", 
			/* Description Chinese (traditional) */	"我覺得好像是被悶在瓶子裡的屁。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_19", 
			/* Name */	"evil within green jelly", 
			/* Description */	"Seems like something that could sustain a brain.", 
			/* Description_ES */	"Parece algo que podría mantener un cerebro.", 
			/* Description FR */	"On dirait quelque chose dont un cerveau pourrait se nourrir.", 
			/* Description BR */	"Parece com algo que poderia sustentar um cérebro.", 
			/* Description Russian */	"Похоже на что-то, что могло бы сохранить мозг.", 
			/* Description Chinese (simpilified) */	"貌似可以装下一个大脑。", 
			/* Description Chinese (traditional) */	"貌似可以裝下一個大腦。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_20", 
			/* Name */	"yugi puzzle", 
			/* Description */	"This pendant belongs to a pharaoh.", 
			/* Description_ES */	"Este pendiente le pertenece a un faraón.", 
			/* Description FR */	"Ce pendentif appartient à un pharaon.", 
			/* Description BR */	"Este pingente pertenceu a um faraó.", 
			/* Description Russian */	"Эта подвеска принадлежит фараону.", 
			/* Description Chinese (simpilified) */	"属于法老王的吊坠。", 
			/* Description Chinese (traditional) */	"屬於法老王的吊墜。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_21", 
			/* Name */	"cyclops visor", 
			/* Description */	"Everything looks red. ", 
			/* Description_ES */	"Todo se ve rojo.", 
			/* Description FR */	"Tout est rouge.", 
			/* Description BR */	"Opa, tudo ficou vermelho agora.", 
			/* Description Russian */	"Всё выглядит красным.", 
			/* Description Chinese (simpilified) */	"全部是红色的。", 
			/* Description Chinese (traditional) */	"全部是紅色的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_22", 
			/* Name */	"weird roses", 
			/* Description */	"Where are you getting this flora with faces?", 
			/* Description_ES */	"¿Dónde consigues tantas plantas con caras?", 
			/* Description FR */	"Où est-ce que tu trouves ces fleurs avec des visages ?", 
			/* Description BR */	"Onde você pega estas plantas com carinhas?", 
			/* Description Russian */	"Откуда ты берешь эти растения с лицами?", 
			/* Description Chinese (simpilified) */	"你从哪里找来这么多带脸的植物？", 
			/* Description Chinese (traditional) */	"你從哪裡找來這麼多帶臉的植物？", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_23", 
			/* Name */	"balloon", 
			/* Description */	"Ideal to go around the world in 80 days.", 
			/* Description_ES */	"Ideal para darle la vuelta al mundo en 80 días.", 
			/* Description FR */	"Idéal pour faire le tour du monde en 80 jours.", 
			/* Description BR */	"Ideal para dar a volta ao mundo em 80 dias.", 
			/* Description Russian */	"Идеален для кругосветного путешествия за 80 дней.", 
			/* Description Chinese (simpilified) */	"用于环游世界80天非常理想。", 
			/* Description Chinese (traditional) */	"用於環遊世界80天非常理想。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_24", 
			/* Name */	"journey's scarf", 
			/* Description */	"Looks like a scarf.", 
			/* Description_ES */	"Parece una bufanda.", 
			/* Description FR */	"On dirait une écharpe.", 
			/* Description BR */	"Parece com um cachecol.", 
			/* Description Russian */	"Похоже на шарф.", 
			/* Description Chinese (simpilified) */	"看起来像一条围巾。", 
			/* Description Chinese (traditional) */	"看起來像一條圍巾。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_25", 
			/* Name */	"rock balloon", 
			/* Description */	"A rock that floats? Interesting...", 
			/* Description_ES */	"¿Una piedra que flota? interesante...", 
			/* Description FR */	"Une pierre qui flotte ? Intéressant...", 
			/* Description BR */	"Uma pedra que flutua? Interessante...", 
			/* Description Russian */	"Плавающий камень? Интересно...", 
			/* Description Chinese (simpilified) */	"漂浮的岩石？很有趣...", 
			/* Description Chinese (traditional) */	"漂浮的岩石？很有趣...", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_26", 
			/* Name */	"forest spirit", 
			/* Description */	"A Kodama!", 
			/* Description_ES */	"¡Un Kodama!", 
			/* Description FR */	"Un Kodama !", 
			/* Description BR */	"Um Kodama!", 
			/* Description Russian */	"Кодама!", 
			/* Description Chinese (simpilified) */	"一只Kodama!", 
			/* Description Chinese (traditional) */	"一隻Kodama!", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_27", 
			/* Name */	"bunny mask", 
			/* Description */	"Cute bunny mask.", 
			/* Description_ES */	"Una bonita máscara de conejo.", 
			/* Description FR */	"Un joli masque de lapin.", 
			/* Description BR */	"Uma máscara fofa de coelhinho.", 
			/* Description Russian */	"Забавная маска зайчика.", 
			/* Description Chinese (simpilified) */	"可爱的兔子面具。", 
			/* Description Chinese (traditional) */	"可愛的兔子麵具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_28", 
			/* Name */	"clip ariety", 
			/* Description */	"A strange hair clip.", 
			/* Description_ES */	"Un clip de cabello muy raro.", 
			/* Description FR */	"Une drôle de pince à cheveux.", 
			/* Description BR */	"Um estranho prendedor de cabelo.", 
			/* Description Russian */	"Странная заколка.", 
			/* Description Chinese (simpilified) */	"一枚非常奇怪的发夹。", 
			/* Description Chinese (traditional) */	"一枚非常奇怪的髮夾。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_29", 
			/* Name */	"button", 
			/* Description */	"Just a regular button.", 
			/* Description_ES */	"Sólo es un botón.", 
			/* Description FR */	"Juste un bouton normal.", 
			/* Description BR */	"É só um botão normal.", 
			/* Description Russian */	"Обычная пуговица.", 
			/* Description Chinese (simpilified) */	"只是一个普通的按钮。", 
			/* Description Chinese (traditional) */	"只是一個普通的按鈕。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_30", 
			/* Name */	"tree", 
			/* Description */	"A tree from a distant land.", 
			/* Description_ES */	"Un árbol de una tierra lejana.", 
			/* Description FR */	"Un arbre d'une terre lointaine.", 
			/* Description BR */	"Uma árvore de uma terra distante.", 
			/* Description Russian */	"Дерево из далёких земель.", 
			/* Description Chinese (simpilified) */	"来自遥远土地的一棵树。", 
			/* Description Chinese (traditional) */	"來自遙遠土地的一棵樹。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_31", 
			/* Name */	"chichen", 
			/* Description */	"A wonderful creature from a distant land. It looks like a chicken.", 
			/* Description_ES */	"Una criatura maravillosa de una tierra lejana. Se parece mucho a una gallina.", 
			/* Description FR */	"Un merveilleux trésor d'une terre lointaine. On dirait un poulet.", 
			/* Description BR */	"Uma linda criatura de uma terra distante. Parece com uma galinha.", 
			/* Description Russian */	"Диковинное создание из далёких земель. Похоже на цыпленка.", 
			/* Description Chinese (simpilified) */	"来自遥远土地的奇妙生物。看起来像一只鸡。", 
			/* Description Chinese (traditional) */	"來自遙遠土地的奇妙生物。看起來像一隻雞。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_32", 
			/* Name */	"beta capsule ultraman", 
			/* Description */	"Careful, you could ignite it by mistake.", 
			/* Description_ES */	"Con cuidado, podrías prenderla por error.", 
			/* Description FR */	"Attention, elle pourrait prendre feu.", 
			/* Description BR */	"Cuidado, você pode faze-lo entrar em ignição por acidente.", 
			/* Description Russian */	"Осторожно, ты можешь случайно активировать её.", 
			/* Description Chinese (simpilified) */	"小心，你可能会误燃它。", 
			/* Description Chinese (traditional) */	"小心，你可能會誤燃它。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_33", 
			/* Name */	"robot megazord", 
			/* Description */	"Tyrannosaurus, Pterodactyl, Mastodon, Triceratops, and Sabertooth Tiger.", 
			/* Description_ES */	"Tiranosaurio, pterodáctilo, mastodonte, triceratops y tigre dientes de sable.", 
			/* Description FR */	"Tyrannosaure, ptérodactyle, mastodonte, tricératops et tigre à dents de sabre.", 
			/* Description BR */	"Tiranossauro, Pterodáctilo, Mastodonte, Tricerátops e Tigre-dentes-de-sabre.", 
			/* Description Russian */	"Тиранозавр, птеродактиль, мастодонт, трицератопс и саблезубый тигр.  ", 
			/* Description Chinese (simpilified) */	"暴龙，翼龙，乳齿象，三角龙和剑齿虎。", 
			/* Description Chinese (traditional) */	"暴龍，翼龍，乳齒象，三角龍和劍齒虎。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_34", 
			/* Name */	"carbon bar", 
			/* Description */	"Just an inanimate carbon rod.", 
			/* Description_ES */	"Sólo es una inerte barra de carbón.", 
			/* Description FR */	"Une canne de carbone inerte.", 
			/* Description BR */	"É só uma barra inanimada de carvão.", 
			/* Description Russian */	"Всего лишь скучная карбоновая палочка.", 
			/* Description Chinese (simpilified) */	"只是一枚没有生命的碳棒。", 
			/* Description Chinese (traditional) */	"只是一枚沒有生命的碳棒。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_35", 
			/* Name */	"Krabby Patty", 
			/* Description */	"I want to know what the secret formula is.", 
			/* Description_ES */	"Quiero saber cuál es la receta secreta.", 
			/* Description FR */	"Je veux connaître la formule secrète.", 
			/* Description BR */	"Eu quero saber qual é a fórmula secreta.", 
			/* Description Russian */	"Я хочу знать секретный рецепт.", 
			/* Description Chinese (simpilified) */	"我想知道秘方是什么。", 
			/* Description Chinese (traditional) */	"我想知道秘方是什麼。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_36", 
			/* Name */	"banjo", 
			/* Description */	"Music is a proud, temperamental mistress. Give her the time and attention she deserves, and she is yours.", 
			/* Description_ES */	"La música es una amante orgullosa y temperamental . Dale el tiempo y la atención que merece y será tuya.", 
			/* Description FR */	"La musique est une maîtresse fière et colérique. Donnez lui le temps et l'attention qu'elle mérite, et elle sera vôtre.", 
			/* Description BR */	"A música é orgulhosa e temperamental. Recebendo o tempo e a atenção que merece, ela é sua.", 
			/* Description Russian */	"Музыка – дама гордая и капризная. Дайте ей время и внимание, которых она заслуживает, и она станет вашей.", 
			/* Description Chinese (simpilified) */	"音乐是一个骄傲又喜怒无常的情人。给予应得的时间和关注它就会成为你的。", 
			/* Description Chinese (traditional) */	"音樂是一個驕傲又喜怒無常的情人。給予應得的時間和關注它就會成為你的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_37", 
			/* Name */	"tommy's ball", 
			/* Description */	"Looks like a toy for a baby.", 
			/* Description_ES */	"Parece un juguete para un bebé.", 
			/* Description FR */	"On dirait un jouet pour bébé.", 
			/* Description BR */	"Parece um brinquedo para um bebê.", 
			/* Description Russian */	"Похоже на игрушку для малыша.", 
			/* Description Chinese (simpilified) */	"看起来像婴儿的玩具。", 
			/* Description Chinese (traditional) */	"看起來像嬰兒的玩具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_38", 
			/* Name */	"tommy's screwdriver", 
			/* Description */	"It's not a real tool, it's a toy.", 
			/* Description_ES */	"No es una herramienta de verdad, es un juguete.", 
			/* Description FR */	"Pas un véritable outil, ce n'est qu'un jouet.", 
			/* Description BR */	"Não é uma ferramenta de verdade, é um brinquedo.", 
			/* Description Russian */	"Это не настоящий инструмент, а игрушка.", 
			/* Description Chinese (simpilified) */	"这不是真正的工具，只是玩具啦。", 
			/* Description Chinese (traditional) */	"這不是真正的工具，只是玩具啦。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_39", 
			/* Name */	"computer 1", 
			/* Description */	"An old computer with a monitor.", 
			/* Description_ES */	"El monitor y CPU de una computadora vieja.", 
			/* Description FR */	"Un vieil ordinateur avec écran.", 
			/* Description BR */	"Um computador antigo com um monitor.", 
			/* Description Russian */	"Старый компьютер с монитором.", 
			/* Description Chinese (simpilified) */	"老电脑的显示器。", 
			/* Description Chinese (traditional) */	"老電腦的顯示器。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_40", 
			/* Name */	"computer 2", 
			/* Description */	"An old computer's keyboard.", 
			/* Description_ES */	"El teclado de una computadora vieja.", 
			/* Description FR */	"Un vieux clavier d'ordinateur.", 
			/* Description BR */	"É um teclado de um computador antigo.", 
			/* Description Russian */	"Клавиатура для старого компьютера.", 
			/* Description Chinese (simpilified) */	"老电脑的键盘。", 
			/* Description Chinese (traditional) */	"老電腦的鍵盤。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_41", 
			/* Name */	"computer 3", 
			/* Description */	"An old computer's mouse.", 
			/* Description_ES */	"El mouse de una computadora vieja.", 
			/* Description FR */	"Une vieille souris d'ordinateur.", 
			/* Description BR */	"Um mouse de um computador antigo.", 
			/* Description Russian */	"Мышь для старого компьютера.", 
			/* Description Chinese (simpilified) */	"老电脑的鼠标。", 
			/* Description Chinese (traditional) */	"老電腦的鼠標。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_42", 
			/* Name */	"snake", 
			/* Description */	"I'm not going to say anything else about snakes.", 
			/* Description_ES */	"Ya no diré nada más de las serpientes.", 
			/* Description FR */	"Je ne ferai plus de commentaire sur les serpents.", 
			/* Description BR */	"Eu não vou falar mais nada sobre cobras.", 
			/* Description Russian */	"Не собираюсь больше говорить что-либо о змеях.", 
			/* Description Chinese (simpilified) */	"关于蛇我真的不想再说了。", 
			/* Description Chinese (traditional) */	"關於蛇我真的不想再說了。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_43", 
			/* Name */	"camera", 
			/* Description */	"This looks really old.", 
			/* Description_ES */	"Se ve muy vieja.", 
			/* Description FR */	"Elle a vraiment l'air vieille.", 
			/* Description BR */	"Isso parece bem velho.", 
			/* Description Russian */	"Выглядит действительно старой.", 
			/* Description Chinese (simpilified) */	"看起来真老。", 
			/* Description Chinese (traditional) */	"看起來真老。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_44", 
			/* Name */	"name of the wind jacket", 
			/* Description */	"From Fela. ", 
			/* Description_ES */	"De Fela.", 
			/* Description FR */	"De la part de Fela.", 
			/* Description BR */	"É da Fela.", 
			/* Description Russian */	"От Фелы.", 
			/* Description Chinese (simpilified) */	"来自Fela。", 
			/* Description Chinese (traditional) */	"來自Fela。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_45", 
			/* Name */	"Medusa", 
			/* Description */	"The old mirror trick. ", 
			/* Description_ES */	"El viejo truco del espejo.", 
			/* Description FR */	"Le vieux truc du miroir.", 
			/* Description BR */	"Ah, o velho truque do espelho.", 
			/* Description Russian */	"Старый трюк с зеркалами.", 
			/* Description Chinese (simpilified) */	"镜子的旧把戏。", 
			/* Description Chinese (traditional) */	"鏡子的舊把戲。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_46", 
			/* Name */	"houdini", 
			/* Description */	"Houdini was quite an illusionist.", 
			/* Description_ES */	"Houdini era muy buen ilusionista.", 
			/* Description FR */	"Houdini était un sacré magicien.", 
			/* Description BR */	"Houdini era um baita ilusionista!", 
			/* Description Russian */	"Гудини был великим иллюзионистом.", 
			/* Description Chinese (simpilified) */	"Houdini是相当厉害的幻术师。", 
			/* Description Chinese (traditional) */	"Houdini是相當厲害的幻術師。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_47", 
			/* Name */	"floppy disk", 
			/* Description */	"I remember using floppy disks.", 
			/* Description_ES */	"Recuerdo haber usado discos floppy.", 
			/* Description FR */	"Je me souviens de ces disquettes.", 
			/* Description BR */	"Eu me lembro de usar disquetes.", 
			/* Description Russian */	"Я помню использование дискет.", 
			/* Description Chinese (simpilified) */	"我记得曾经用过软盘。", 
			/* Description Chinese (traditional) */	"我記得曾經用過軟盤。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_48", 
			/* Name */	"golden compass", 
			/* Description */	"A compass made of gold.", 
			/* Description_ES */	"Una brújula hecha de oro.", 
			/* Description FR */	"Un compas en or.", 
			/* Description BR */	"Uma bússola feita de ouro.", 
			/* Description Russian */	"Компас, сделанный из золота.", 
			/* Description Chinese (simpilified) */	"金子做的指南针。", 
			/* Description Chinese (traditional) */	"金子做的指南針。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_49", 
			/* Name */	"Kandor superman", 
			/* Description */	"Looks like a city trapped in a bottle.", 
			/* Description_ES */	"Parece una ciudad dentro de una botella.", 
			/* Description FR */	"On dirait une ville dans une bouteille.", 
			/* Description BR */	"Parece uma cidade presa numa garrafa.", 
			/* Description Russian */	"Похоже на город, заточенный в бутылке.", 
			/* Description Chinese (simpilified) */	"像一座瓶子里的城市。", 
			/* Description Chinese (traditional) */	"像一座瓶子裡的城市。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_50", 
			/* Name */	"ambar mosquito", 
			/* Description */	"Nice! A mosquito trapped in amber, you know what this means, right?", 
			/* Description_ES */	"¡Genial! Un mosquito atrapado en ámbar, sabes lo que eso significa, ¿no?", 
			/* Description FR */	"Super ! Un moustique prisonnier de l'ambre. Tu sais ce que ça signifie, n'est-ce pas ?", 
			/* Description BR */	"Uau! Um mosquito preso no âmbar, você sabe o que isso significa, né?", 
			/* Description Russian */	"Красота! Комар в янтаре, ты знаешь, что это означает, не так ли?", 
			/* Description Chinese (simpilified) */	"酷！困在琥珀里一只蚊子，你知道这意味着什么，对不对？", 
			/* Description Chinese (traditional) */	"酷！困在琥珀裡一隻蚊子，你知道這意味著什麼，對不對？", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_51", 
			/* Name */	"firefence", 
			/* Description */	"It's just to keep the fire inside.", 
			/* Description_ES */	"Sirve para mantener el fuego dentro.", 
			/* Description FR */	"Sert juste à contenir les flammes.", 
			/* Description BR */	"É só pra manter o fogo dentro.", 
			/* Description Russian */	"Всего лишь для удержания огня внутри.", 
			/* Description Chinese (simpilified) */	"用来存储火苗。", 
			/* Description Chinese (traditional) */	"用來存儲火苗。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_52", 
			/* Name */	"mask opera", 
			/* Description */	"Used to cover a hideous face.", 
			/* Description_ES */	"Usada para cubrir una cara horrenda.", 
			/* Description FR */	"Pour dissimuler un visage hideux.", 
			/* Description BR */	"Usado para cobrir um rosto horrendo.", 
			/* Description Russian */	"Раньше прикрывала обезображенное лицо.", 
			/* Description Chinese (simpilified) */	"用于遮盖狰狞的面目。", 
			/* Description Chinese (traditional) */	"用於遮蓋猙獰的面目。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_53", 
			/* Name */	"Babylon Candle", 
			/* Description */	"Huh, If it is the real deal, it is used to teleport.", 
			/* Description_ES */	"Hmmm, si es de verdad, es usada para teletransportar.", 
			/* Description FR */	"Si c'est un vrai, on l'utilise pour se téléporter.", 
			/* Description BR */	"Se esse é o treco de verdade, é usado pra teleportar.", 
			/* Description Russian */	"Хм, если эта штука настоящая, то с ней можно телепортироваться.", 
			/* Description Chinese (simpilified) */	"Hmmmm，如果是真的，用该是用来瞬间移动。", 
			/* Description Chinese (traditional) */	"Hmmmm，如果是真的，用該是用來瞬間移動。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_54", 
			/* Name */	"spelunky hat", 
			/* Description */	"Perfect for dungeon crawling.", 
			/* Description_ES */	"Perfecto para calabozos. ", 
			/* Description FR */	"Parfait pour explorer les donjons.", 
			/* Description BR */	"Perfeito para explorar calabouços.", 
			/* Description Russian */	"Идеальна для исследования подземелий.", 
			/* Description Chinese (simpilified) */	"用于地下勘测的实用工具。", 
			/* Description Chinese (traditional) */	"用於地下勘測的實用工具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_55", 
			/* Name */	"blue shell", 
			/* Description */	"Worst item ever.", 
			/* Description_ES */	"Es el peor de los objetos.", 
			/* Description FR */	"Le pire de tous les objets.", 
			/* Description BR */	"Nossa, pior item.", 
			/* Description Russian */	"Худший предмет.", 
			/* Description Chinese (simpilified) */	"有史以来最糟糕的东西。", 
			/* Description Chinese (traditional) */	"有史以來最糟糕的東西。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_56", 
			/* Name */	"plushy", 
			/* Description */	"It looks like you, how cute!", 
			/* Description_ES */	"Se parece a ti, ¡qué lindo!", 
			/* Description FR */	"Il te ressemble, c'est trop mignon !", 
			/* Description BR */	"Parece com você, que fofura!", 
			/* Description Russian */	"Похоже на тебя, какая прелесть!", 
			/* Description Chinese (simpilified) */	"长的像你，真可爱！", 
			/* Description Chinese (traditional) */	"長的像你，真可愛！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_57", 
			/* Name */	"ash's chainsaw", 
			/* Description */	"Groovy! ", 
			/* Description_ES */	"¡Suave!", 
			/* Description FR */	"Groovy !", 
			/* Description BR */	"Legal!", 
			/* Description Russian */	"Ништяк!", 
			/* Description Chinese (simpilified) */	"软乎！", 
			/* Description Chinese (traditional) */	"軟乎！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_58", 
			/* Name */	"Davy Jones' dirt", 
			/* Description */	"...Dirt. This is a jar of dirt.", 
			/* Description_ES */	"... Tierra. Es un frasco con tierra.", 
			/* Description FR */	"... de la terre. C'est un pot de terre.", 
			/* Description BR */	"...Terra. Isso é um frasco de terra.", 
			/* Description Russian */	"...Грязь. Всего лишь банка с грязью.", 
			/* Description Chinese (simpilified) */	"...泥土。这是装泥土的瓶子。", 
			/* Description Chinese (traditional) */	"...泥土。這是裝泥土的瓶子。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_59", 
			/* Name */	"X bottle", 
			/* Description */	"Sugar, spice, and everything nice.", 
			/* Description_ES */	"Azúcar, flores y muchos colores.", 
			/* Description FR */	"Du sucre, des épices, et des tas de bonnes choses.", 
			/* Description BR */	"Açúcar, tempero, e tudo que há de bom.", 
			/* Description Russian */	"Сахар, специи и милые штучки.", 
			/* Description Chinese (simpilified) */	"糖、香料，以及一切美好的東西！", 
			/* Description Chinese (traditional) */	"糖、香料，以及一切美好的東西！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_60", 
			/* Name */	"world globe", 
			/* Description */	"A globe.", 
			/* Description_ES */	"Un globo terráqueo.", 
			/* Description FR */	"Un globe.", 
			/* Description BR */	"Um globo.", 
			/* Description Russian */	"Глобус.", 
			/* Description Chinese (simpilified) */	"一个地球仪。", 
			/* Description Chinese (traditional) */	"一個地球儀。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_61", 
			/* Name */	"Dorian Grey", 
			/* Description */	"It says \"Dorian Grey\" on the bottom.", 
			/* Description_ES */	"Dice \"Dorian Grey\" en la parte de abajo.", 
			/* Description FR */	"Il est écrit \"Dorian Grey\" en bas.", 
			/* Description BR */	"Está escrito \"Dorian Grey\" embaixo.", 
			/* Description Russian */	"Снизу подписано \"Дориан Грей\"", 
			/* Description Chinese (simpilified) */	"底部写着“道林·格雷”。", 
			/* Description Chinese (traditional) */	"底部寫著“道林·格雷”。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_62", 
			/* Name */	"Shackles ", 
			/* Description */	"Wait, that's not necessary. ", 
			/* Description_ES */	"Espera, no son necesarias.", 
			/* Description FR */	"Ce ne sera pas nécessaire.", 
			/* Description BR */	"Pera, isso não é necessário!", 
			/* Description Russian */	"Подожди, в этом нет необходимости.", 
			/* Description Chinese (simpilified) */	"等一下，这些不需要。", 
			/* Description Chinese (traditional) */	"等一下，這些不需要。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_63", 
			/* Name */	"sword kill bill", 
			/* Description */	"Is it really a Hanzō?", 
			/* Description_ES */	"¿De verdad es una Hanzō?", 
			/* Description FR */	"C'est vraiment un Hanzô ?", 
			/* Description BR */	"É mesmo uma Hanzo?", 
			/* Description Russian */	"Это действительно Хандзо?", 
			/* Description Chinese (simpilified) */	"真的是Hanzō？", 
			/* Description Chinese (traditional) */	"真的是Hanzō？", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_64", 
			/* Name */	"akira pill", 
			/* Description */	"A weird image for a biker gang, don't you think?", 
			/* Description_ES */	"Un logo muy extraño para una pandilla de motociclistas.", 
			/* Description FR */	"Drôle d'image pour un gang de biker, tu ne trouves pas ?", 
			/* Description BR */	"Uma imagem meio esquisita pra uma gangue de motoqueiros, você não acha?", 
			/* Description Russian */	"Странная картинка для байкерской банды, не думаешь?", 
			/* Description Chinese (simpilified) */	"一帮摩托车骑手用它做标签真是奇怪。", 
			/* Description Chinese (traditional) */	"一幫摩托車騎手用它做標籤真是奇怪。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_65", 
			/* Name */	"baculo sagrado", 
			/* Description */	"Is it growing? I think it's growing.", 
			/* Description_ES */	"¿Está creciendo? Creo que está creciendo.", 
			/* Description FR */	"Ca grossit ? On dirait que ça grossit...", 
			/* Description BR */	"Isso está crescendo? Eu acho que está crescendo sim.", 
			/* Description Russian */	"Оно увеличивается? Я думаю, оно увеличивается.", 
			/* Description Chinese (simpilified) */	"它在成长吗？我认为是的。", 
			/* Description Chinese (traditional) */	"它在成長嗎？我認為是的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_66", 
			/* Name */	"radio silent hill", 
			/* Description */	"Huh, only static.", 
			/* Description_ES */	"Hmm, sólo suena como estática.", 
			/* Description FR */	"Uh. On n'entend que des parasites.", 
			/* Description BR */	"Hmmm, acho que é só chiado mesmo.", 
			/* Description Russian */	"Хм, одни помехи.", 
			/* Description Chinese (simpilified) */	"Hmm，只发出忙音。", 
			/* Description Chinese (traditional) */	"Hmm，只發出忙音。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_67", 
			/* Name */	"blue herb", 
			/* Description */	"Cure poison.", 
			/* Description_ES */	"Cura el envenenamiento.", 
			/* Description FR */	"Soigne le poison.", 
			/* Description BR */	"Cura veneno.", 
			/* Description Russian */	"Лечит от отравления.", 
			/* Description Chinese (simpilified) */	"疗毒。", 
			/* Description Chinese (traditional) */	"療毒。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_68", 
			/* Name */	"green herb", 
			/* Description */	"Heals a small amount of health.", 
			/* Description_ES */	"Recupera un poco de vida.", 
			/* Description FR */	"Rend un peu de PV.", 
			/* Description BR */	"Cura um pouco de vida.", 
			/* Description Russian */	"Немного повышает уровень здоровья.", 
			/* Description Chinese (simpilified) */	"恢复少量生命值。", 
			/* Description Chinese (traditional) */	"恢復少量生命值。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_69", 
			/* Name */	"red herb", 
			/* Description */	"It has no effect on its own. Useful in mixture with other herbs.", 
			/* Description_ES */	"No hace nada por sí misma. Útil cuando se usa con otras hierbas.", 
			/* Description FR */	"N'a aucun effet seule. Utile mélangée à d'autres herbes.", 
			/* Description BR */	"Não possui efeito sozinha. É útil se misturada com outras ervas.", 
			/* Description Russian */	"Бесполезна сама по себе, но может быть использована в смеси с другими травами.", 
			/* Description Chinese (simpilified) */	"单只没有用途。与其他植物混合之后才有效用。", 
			/* Description Chinese (traditional) */	"單只沒有用途。與其他植物混合之後才有效用。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_70", 
			/* Name */	"fifth element 1", 
			/* Description */	"Earth.", 
			/* Description_ES */	"Tierra.", 
			/* Description FR */	"Terre.", 
			/* Description BR */	"Terra.", 
			/* Description Russian */	"Земля.", 
			/* Description Chinese (simpilified) */	"泥土。", 
			/* Description Chinese (traditional) */	"泥土。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_71", 
			/* Name */	"wind chimey", 
			/* Description */	"I love how they sound, my grandma collects them.", 
			/* Description_ES */	"Me gusta mucho cómo suenan, mi abuela las colecciona.", 
			/* Description FR */	"J'adore ce bruit, ma grand-mère les collectionne.", 
			/* Description BR */	"Eu adoro o barulho que esses trecos fazem, minha avó coleciona um monte desses!", 
			/* Description Russian */	"Мне нравится, как они звучат. Моя бабушка собирала их.", 
			/* Description Chinese (simpilified) */	"我喜欢它发出的声音，我的祖母喜欢收集它。", 
			/* Description Chinese (traditional) */	"我喜歡它發出的聲音，我的祖母喜歡收集它。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_72", 
			/* Name */	"burn bread hungergames", 
			/* Description */	"Nut and raisin bread. It's burnt.", 
			/* Description_ES */	"Pan de nueces y pasas. Está quemado.", 
			/* Description FR */	"Un pain aux noix et au raisin. Il est brûlé.", 
			/* Description BR */	"Um pão com nozes e passas. Tá um pouco queimado.", 
			/* Description Russian */	"Хлеб с изюмом и орехами. Подгоревший.", 
			/* Description Chinese (simpilified) */	"坚果和葡萄干面包。有点烧焦了。", 
			/* Description Chinese (traditional) */	"堅果和葡萄乾麵包。有點燒焦了。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_73", 
			/* Name */	"key harry potter", 
			/* Description */	"I've never seen a key that flies.", 
			/* Description_ES */	"Nunca había visto una llave voladora.", 
			/* Description FR */	"Je n'ai jamais vu de clé volante.", 
			/* Description BR */	"Eu nunca vi uma chave que voa.", 
			/* Description Russian */	"Никогда не видел летающий ключ.", 
			/* Description Chinese (simpilified) */	"从没见过一枚会飞的钥匙。", 
			/* Description Chinese (traditional) */	"從沒見過一枚會飛的鑰匙。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_74", 
			/* Name */	"scarf doctor who", 
			/* Description */	"A big and colorful scarf.", 
			/* Description_ES */	"Una bufanda grande y colorida.", 
			/* Description FR */	"Une grosse écharpe colorée.", 
			/* Description BR */	"Um grande e colorido cachecol.", 
			/* Description Russian */	"Большой и пестрый шарф.", 
			/* Description Chinese (simpilified) */	"一条宽大又多彩的围巾。", 
			/* Description Chinese (traditional) */	"一條寬大又多彩的圍巾。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_75", 
			/* Name */	"green lantern", 
			/* Description */	"A green ring. ", 
			/* Description_ES */	"Un anillo verde.", 
			/* Description FR */	"Une bague verte.", 
			/* Description BR */	"Um anel verde.", 
			/* Description Russian */	"Зеленое кольцо.", 
			/* Description Chinese (simpilified) */	"绿色的指环。", 
			/* Description Chinese (traditional) */	"綠色的指環。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_76", 
			/* Name */	"philosophal stone", 
			/* Description */	"This stone looks important. ", 
			/* Description_ES */	"Esta piedra se ve muy importante.", 
			/* Description FR */	"Cette pierre a l'air importante.", 
			/* Description BR */	"Essa pedra parece importante.", 
			/* Description Russian */	"Этот камень выглядит значимым.", 
			/* Description Chinese (simpilified) */	"这块石头看起来很重要。", 
			/* Description Chinese (traditional) */	"這塊石頭看起來很重要。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_77", 
			/* Name */	"fifth element 2", 
			/* Description */	"Water.", 
			/* Description_ES */	"Agua.", 
			/* Description FR */	"Eau.", 
			/* Description BR */	"Água.", 
			/* Description Russian */	"Вода.", 
			/* Description Chinese (simpilified) */	"水。", 
			/* Description Chinese (traditional) */	"水。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_78", 
			/* Name */	"fifth element 3", 
			/* Description */	"Air.", 
			/* Description_ES */	"Aire.", 
			/* Description FR */	"Air.", 
			/* Description BR */	"Ar.", 
			/* Description Russian */	"Воздух.", 
			/* Description Chinese (simpilified) */	"空气。", 
			/* Description Chinese (traditional) */	"空氣。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_79", 
			/* Name */	"fifth element 4", 
			/* Description */	"Fire.", 
			/* Description_ES */	"Fuego.", 
			/* Description FR */	"Feu.", 
			/* Description BR */	"Fogo.", 
			/* Description Russian */	"Огонь.", 
			/* Description Chinese (simpilified) */	"火。", 
			/* Description Chinese (traditional) */	"火。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_80", 
			/* Name */	"fire castillo vagabundo", 
			/* Description */	"Little fire creature. Seems friendly.", 
			/* Description_ES */	"Pequeña criatura de fuego. Parece amigable.", 
			/* Description FR */	"Une petite créature de feu. Elle a l'air amical.", 
			/* Description BR */	"Uma pequena criatura de fogo. Parece amigável.", 
			/* Description Russian */	"Маленькое огненное создание. Выглядит дружелюбным.", 
			/* Description Chinese (simpilified) */	"火焰小生物。貌似很友好。", 
			/* Description Chinese (traditional) */	"火焰小生物。貌似很友好。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_81", 
			/* Name */	"santo", 
			/* Description */	"El Santo! I love him.", 
			/* Description_ES */	"¡El Santo! Lo amo.", 
			/* Description FR */	"El Santo ! Je l'adore.", 
			/* Description BR */	"O Santo! Adoro ele!", 
			/* Description Russian */	"Эль Санто! Обожаю его.", 
			/* Description Chinese (simpilified) */	"El Santo！我超爱他。", 
			/* Description Chinese (traditional) */	"El Santo！我超愛他。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_82", 
			/* Name */	"mako's shoe", 
			/* Description */	"It has the name \"Mako\" inside.", 
			/* Description_ES */	"Tiene el nombre \"Mako\" adentro.", 
			/* Description FR */	"On peut lire le nom \"Mako\" à l'intérieur.", 
			/* Description BR */	"Dá pra ler o nome \"Mako\" dentro.", 
			/* Description Russian */	"Внутри написано имя \"Мако\".", 
			/* Description Chinese (simpilified) */	"里面写着“Mako”。", 
			/* Description Chinese (traditional) */	"裡面寫著“Mako”。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_83", 
			/* Name */	"santo grial", 
			/* Description */	"Could it be? No, I don't think so.", 
			/* Description_ES */	"¿Podría ser? No, no lo creo.", 
			/* Description FR */	"Se pourrait-il ? Non, non, impossible.", 
			/* Description BR */	"Seria... eerm, não, eu acho que não.", 
			/* Description Russian */	"Возможно, это...? Нет, не думаю.", 
			/* Description Chinese (simpilified) */	"这可能吗？不，我不这么认为。", 
			/* Description Chinese (traditional) */	"這可能嗎？不，我不這麼認為。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_84", 
			/* Name */	"llumiére", 
			/* Description */	"A three-armed golden candelabra.", 
			/* Description_ES */	"Un candelabro de tres brazos.", 
			/* Description FR */	"Un chandelier d'or à trois branches.", 
			/* Description BR */	"Um candelabro dourado com três braços.", 
			/* Description Russian */	"Трехрожковый золотой канделябр.", 
			/* Description Chinese (simpilified) */	"一只三手烛台。", 
			/* Description Chinese (traditional) */	"一隻三手燭台。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_85", 
			/* Name */	"Dream's Helm", 
			/* Description */	"Weird looking mask.", 
			/* Description_ES */	"Una máscara rara.", 
			/* Description FR */	"Un drôle de masque.", 
			/* Description BR */	"Uma máscara meio esquista.", 
			/* Description Russian */	"Странно выглядящая маска.", 
			/* Description Chinese (simpilified) */	"怪异的面具。", 
			/* Description Chinese (traditional) */	"怪異的面具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_86", 
			/* Name */	"metroid-no", 
			/* Description */	"A captured alien.", 
			/* Description_ES */	"Un alien atrapado.", 
			/* Description FR */	"Un alien capturé.", 
			/* Description BR */	"Um alien capturado.", 
			/* Description Russian */	"Пленный пришелец.", 
			/* Description Chinese (simpilified) */	"被困住的外星人。", 
			/* Description Chinese (traditional) */	"被困住的外星人。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_87", 
			/* Name */	"drink me", 
			/* Description */	"The little note says \"drink me\".", 
			/* Description_ES */	"La pequeña nota dice \"bébeme\".", 
			/* Description FR */	"Le petit papier dit \"bois-moi\".", 
			/* Description BR */	"O bilhetinho diz \"beba-me\".", 
			/* Description Russian */	"Маленькая записка \"Выпей меня\".", 
			/* Description Chinese (simpilified) */	"小标签写着“喝我”。", 
			/* Description Chinese (traditional) */	"小標籤寫著“喝我”。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_88", 
			/* Name */	"kriptonita", 
			/* Description */	"Alien rock from a planet that doesn't exist anymore.", 
			/* Description_ES */	"Piedra alien de un planeta que ya no existe.", 
			/* Description FR */	"Une pierre alien d'une planète qui n'existe plus.", 
			/* Description BR */	"Uma pedra alienígena de um planeta que não existe mais.", 
			/* Description Russian */	"Внеземной камень с планеты, которая большая не существует.", 
			/* Description Chinese (simpilified) */	"已不存在的外星的石头。", 
			/* Description Chinese (traditional) */	"已不存在的外星的石頭。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_89", 
			/* Name */	"cryptex", 
			/* Description */	"Looks like an old puzzle box.", 
			/* Description_ES */	"Parece una caja de acertijo vieja. ", 
			/* Description FR */	"On dirait un vieux puzzle.", 
			/* Description BR */	"Parece com um quebra-cabeças antigo.", 
			/* Description Russian */	"Похоже на старую шкатулку с секретом.", 
			/* Description Chinese (simpilified) */	"像老式拼图的盒子。", 
			/* Description Chinese (traditional) */	"像老式拼圖的盒子。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_90", 
			/* Name */	"jelly hand", 
			/* Description */	"Ewwww, it's all sticky.", 
			/* Description_ES */	"Ewww, está toda pegajosa.", 
			/* Description FR */	"Berk, c'est tout collant.", 
			/* Description BR */	"Eca, tá toda grudenta.", 
			/* Description Russian */	"Фууу, эта штука липкая.", 
			/* Description Chinese (simpilified) */	"恶，粘粘的。", 
			/* Description Chinese (traditional) */	"惡，粘粘的。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_91", 
			/* Name */	"torres de hanoi", 
			/* Description */	"Is that a toy based on the towers of Hanoi?", 
			/* Description_ES */	"¿Es eso un juguete basado en las torres de Hanoi?", 
			/* Description FR */	"Est-ce que c'est un jouet basé sur les tours de Hanoi ?", 
			/* Description BR */	"É esse o brinquedo baseado nas torres de Hanói?", 
			/* Description Russian */	"Эта игрушка основана на Ханойской башне? ", 
			/* Description Chinese (simpilified) */	"以河内塔为原型的玩具吗？", 
			/* Description Chinese (traditional) */	"以河內塔為原型的玩具嗎？", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_92", 
			/* Name */	"weights", 
			/* Description */	"Exercise is not for me.", 
			/* Description_ES */	"El ejercicio no es para mí.", 
			/* Description FR */	"L'exercice, c'est pas pour moi.", 
			/* Description BR */	"Exercício não é pra mim.", 
			/* Description Russian */	"Упражнение не для меня.", 
			/* Description Chinese (simpilified) */	"运动不适合我。", 
			/* Description Chinese (traditional) */	"運動不適合我。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_93", 
			/* Name */	"egypt eye ra", 
			/* Description */	"This symbol represents Ra.", 
			/* Description_ES */	"Este símbolo representa a Ra.", 
			/* Description FR */	"Ce symbole représente Ra.", 
			/* Description BR */	"Esse símbolo representa Ra.", 
			/* Description Russian */	"Этот символ олицетворяет Ра.", 
			/* Description Chinese (simpilified) */	"这个符号代表Ra。", 
			/* Description Chinese (traditional) */	"這個符號代表Ra。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_94", 
			/* Name */	"film", 
			/* Description */	"Movie film, not that used anymore.", 
			/* Description_ES */	"Es una película, casi no se usa hoy en día.", 
			/* Description FR */	"Une pellicule, on ne s'en sert plus de nos jours.", 
			/* Description BR */	"Rolo de filme, não é mais tão usado.", 
			/* Description Russian */	"Кинопленка. В наши дни используется не так часто.", 
			/* Description Chinese (simpilified) */	"电影胶片，现在几乎不再使用了。", 
			/* Description Chinese (traditional) */	"電影膠片，現在幾乎不再使用了。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_95", 
			/* Name */	"can - shotgun shell", 
			/* Description */	"A shotgun shell, I think.", 
			/* Description_ES */	"Una bala de escopeta, creo.", 
			/* Description FR */	"Une cartouche de fusil à pompe, je crois.", 
			/* Description BR */	"É um cartucho de espingarda, eu acho.", 
			/* Description Russian */	"Думаю, это гильза от дробовика.", 
			/* Description Chinese (simpilified) */	"猎枪壳，貌似。", 
			/* Description Chinese (traditional) */	"獵槍殼，貌似。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_96", 
			/* Name */	"totem", 
			/* Description */	"Looks like a totem.", 
			/* Description_ES */	"Parece un tótem.", 
			/* Description FR */	"On dirait un totem.", 
			/* Description BR */	"Parece com um totem.", 
			/* Description Russian */	"Похоже на тотем.", 
			/* Description Chinese (simpilified) */	"看起来像图腾。", 
			/* Description Chinese (traditional) */	"看起來像圖騰。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_97", 
			/* Name */	"ponyo", 
			/* Description */	"A little pink and orange fish.", 
			/* Description_ES */	"Un pececito rosa con naranja.", 
			/* Description FR */	"Un petit poisson rose et orange.", 
			/* Description BR */	"Um peixinho rosa e laranja.", 
			/* Description Russian */	"Маленькая розово-оранжевая рыбка.", 
			/* Description Chinese (simpilified) */	"一条粉红橙色的小鱼。", 
			/* Description Chinese (traditional) */	"一條粉紅橙色的小魚。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_98", 
			/* Name */	"ID", 
			/* Description */	"Is that mine? I believe that's mine.", 
			/* Description_ES */	"¿Es mío? Creo que es mío.", 
			/* Description FR */	"C'est à moi ? Je crois bien que c'est à moi.", 
			/* Description BR */	"Isso é meu? Eu acho que isso é meu, sim!", 
			/* Description Russian */	"Это моё? Мне кажется, что моё.", 
			/* Description Chinese (simpilified) */	"是我的吗？好像是。", 
			/* Description Chinese (traditional) */	"是我的嗎？好像是。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_99", 
			/* Name */	"magic wand Off to be the wizard", 
			/* Description */	"A fake magic wand with a tabasco sauce bottle on top.", 
			/* Description_ES */	"Una varita mágica falsa con una botella de salsa tabasco en la punta.", 
			/* Description FR */	"Une fausse baguette magique avec une bouteille de tabasco au bout.", 
			/* Description BR */	"Uma varinha mágica falsa com uma garrafa de tabasco em cima.", 
			/* Description Russian */	"Фальшивая волшебная палочка с бутылкой от соуса табаско, надетой на неё.", 
			/* Description Chinese (simpilified) */	"塔巴斯科辣椒酱瓶装在一端的假魔杖。", 
			/* Description Chinese (traditional) */	"塔巴斯科辣椒醬瓶裝在一端的假魔杖。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_100", 
			/* Name */	"ghost trap", 
			/* Description */	"A trap to catch ghosts. ", 
			/* Description_ES */	"Una trampa para capturar fantasmas.", 
			/* Description FR */	"Un piège à fantômes.", 
			/* Description BR */	"Uma armadilha pra pegar fantasmas.", 
			/* Description Russian */	"Ловушка для привидений.", 
			/* Description Chinese (simpilified) */	"用来捕捉幽灵的陷阱。", 
			/* Description Chinese (traditional) */	"用來捕捉幽靈的陷阱。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_101", 
			/* Name */	"waynes ", 
			/* Description */	"A portrait of a rich family.", 
			/* Description_ES */	"Un cuadro de una familia rica.", 
			/* Description FR */	"Le portrait d'une riche famille.", 
			/* Description BR */	"Um retrato de uma família muito rica.", 
			/* Description Russian */	"Портрет богатой семьи.", 
			/* Description Chinese (simpilified) */	"一个富有家庭的肖像。", 
			/* Description Chinese (traditional) */	"一個富有家庭的肖像。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_102", 
			/* Name */	"dancing bug", 
			/* Description */	"This bug sure loves to dance.", 
			/* Description_ES */	"A este bicho le encanta bailar.", 
			/* Description FR */	"Cet insecte adore danser.", 
			/* Description BR */	"Esse inseto adora dançar.", 
			/* Description Russian */	"Этот жук явно любит танцевать.", 
			/* Description Chinese (simpilified) */	"这只虫子特别喜欢跳舞。", 
			/* Description Chinese (traditional) */	"這只蟲子特別喜歡跳舞。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_103", 
			/* Name */	"poptart", 
			/* Description */	"I'm hungry, just leave it here.", 
			/* Description_ES */	"Tengo hambre, sólo déjalo.", 
			/* Description FR */	"J'ai faim, laisse-la moi.", 
			/* Description BR */	"Estou com fome, me dá?", 
			/* Description Russian */	"Я голоден, просто оставь его здесь.", 
			/* Description Chinese (simpilified) */	"我饿了，就放这里吧。", 
			/* Description Chinese (traditional) */	"我餓了，就放這裡吧。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_104", 
			/* Name */	"chimney carpet", 
			/* Description */	"An ornamental carpet. ", 
			/* Description_ES */	"Una carpetita de adorno.", 
			/* Description FR */	"Un tapis ornemental.", 
			/* Description BR */	"Um tapete ornamental.", 
			/* Description Russian */	"Декоративный ковер.", 
			/* Description Chinese (simpilified) */	"一条装饰的地毯。", 
			/* Description Chinese (traditional) */	"一條裝飾的地毯。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_105", 
			/* Name */	"map", 
			/* Description */	"Another silly map.", 
			/* Description_ES */	"Otro tonto mapa.", 
			/* Description FR */	"Une autre stupide carte.", 
			/* Description BR */	"Outro mapa tonto.", 
			/* Description Russian */	"Ещё одна шуточная карта.", 
			/* Description Chinese (simpilified) */	"又一张蠢地图。", 
			/* Description Chinese (traditional) */	"又一張蠢地圖。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_106", 
			/* Name */	"silent hill pyramid", 
			/* Description */	"Looks like a three-sided box.", 
			/* Description_ES */	"Parece una caja con tres lados.", 
			/* Description FR */	"On dirait une boîte à trois côtés.", 
			/* Description BR */	"Parece uma caixa de três lados.", 
			/* Description Russian */	"Похоже на трехстороннюю коробку.", 
			/* Description Chinese (simpilified) */	"看起来像一个三面的盒子。", 
			/* Description Chinese (traditional) */	"看起來像一個三面的盒子。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_107", 
			/* Name */	"dick tracy ", 
			/* Description */	"Yellow is an strange color for a coat.", 
			/* Description_ES */	"El amarillo es un color raro para un abrigo.", 
			/* Description FR */	"Le jaune est une drôle de couleur pour un manteau.", 
			/* Description BR */	"Amarelo é uma cor esquisita pra um casaco.", 
			/* Description Russian */	"Желтый — странный цвет для плаща.", 
			/* Description Chinese (simpilified) */	"外衣一般不会是黄色的吧...", 
			/* Description Chinese (traditional) */	"外衣一般不會是黃色的吧...", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_108", 
			/* Name */	"shark free!", 
			/* Description */	"I'm going to name you Rin.", 
			/* Description_ES */	"Te voy a llamar Rin.", 
			/* Description FR */	"Je vais t'apeller Rin.", 
			/* Description BR */	"Eu vou te chamar de Rin.", 
			/* Description Russian */	"Я назову тебя Рин.", 
			/* Description Chinese (simpilified) */	"我要叫你Rin。", 
			/* Description Chinese (traditional) */	"我要叫你Rin。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_109", 
			/* Name */	"orca free!", 
			/* Description */	"I'm going to name you Makoto.", 
			/* Description_ES */	"Te voy a llamar Makoto.", 
			/* Description FR */	"Je vais t'apeller Makoto.", 
			/* Description BR */	"Eu vou te chamar de Makoto.", 
			/* Description Russian */	"Я назову тебя Макото.", 
			/* Description Chinese (simpilified) */	"我要叫你Makoto。", 
			/* Description Chinese (traditional) */	"我要叫你Makoto。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_110", 
			/* Name */	"dolphin free!", 
			/* Description */	"I'm going to name you Haruka.", 
			/* Description_ES */	"Te voy a llamar Haruka.", 
			/* Description FR */	"Je vais t'apeller Haruka.", 
			/* Description BR */	"Eu vou te chamar de Haruka.", 
			/* Description Russian */	"Я назову тебя Харука.", 
			/* Description Chinese (simpilified) */	"我要叫你Haruka。", 
			/* Description Chinese (traditional) */	"我要叫你Haruka。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_111", 
			/* Name */	"penguin free!", 
			/* Description */	"I'm going to name you Nagisa.", 
			/* Description_ES */	"Te voy a llamar Nagisa.", 
			/* Description FR */	"Je vais t'apeller Nagisa.", 
			/* Description BR */	"Eu vou te chamar de Nagisa.", 
			/* Description Russian */	"Я назову тебя Нагиса.", 
			/* Description Chinese (simpilified) */	"我要叫你Nagisa。", 
			/* Description Chinese (traditional) */	"我要叫你Nagisa。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_112", 
			/* Name */	"Butterfly free!", 
			/* Description */	"I'm going to name you Rei.", 
			/* Description_ES */	"Te voy a llamar Rei.", 
			/* Description FR */	"Je vais t'apeller Rei.", 
			/* Description BR */	"Eu vou te chamar de Rei.", 
			/* Description Russian */	"Я назову тебя Рей.", 
			/* Description Chinese (simpilified) */	"我要叫你Rei。", 
			/* Description Chinese (traditional) */	"我要叫你Rei。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_113", 
			/* Name */	"zootopia pen", 
			/* Description */	"A pen that has the form of a carrot.", 
			/* Description_ES */	"Una pluma que tiene forma de zanahoria.", 
			/* Description FR */	"Un stylo en forme de carotte.", 
			/* Description BR */	"Uma caneta em forma de cenoura.", 
			/* Description Russian */	"Ручка в форме морковки.", 
			/* Description Chinese (simpilified) */	"一只胡萝卜形状的笔。", 
			/* Description Chinese (traditional) */	"一隻胡蘿蔔形狀的筆。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_114", 
			/* Name */	"metro map", 
			/* Description */	"I don't recognise the city, but I know the map belongs to a subway system.", 
			/* Description_ES */	"No reconozco la ciudad, pero sé que es un mapa del metro.", 
			/* Description FR */	"Je ne reconnais pas la ville, mais je sais que c'est une carte de métro.", 
			/* Description BR */	"Eu não reconheço a cidade, mas eu sei que o mapa é do sistema de metrô.", 
			/* Description Russian */	"Не узнаю город, но знаю, что это схема метро.", 
			/* Description Chinese (simpilified) */	"虽然不知道是哪个城市，但我知道这是张地铁图。", 
			/* Description Chinese (traditional) */	"雖然不知道是哪個城市，但我知道這是張地鐵圖。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_115", 
			/* Name */	"cactus", 
			/* Description */	"Happy cacti!", 
			/* Description_ES */	"¡Cactus feliz!", 
			/* Description FR */	"Cactus heureux !", 
			/* Description BR */	"Cactos felizes!", 
			/* Description Russian */	"Счастливый кактус!", 
			/* Description Chinese (simpilified) */	"快乐的仙人掌！", 
			/* Description Chinese (traditional) */	"快樂的仙人掌！", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_116", 
			/* Name */	"chest", 
			/* Description */	"I wonder what's inside.", 
			/* Description_ES */	"Me pregunto qué hay adentro.", 
			/* Description FR */	"Je me demande ce qu'il contient.", 
			/* Description BR */	"O que será que tem dentro?", 
			/* Description Russian */	"Интересно, что внутри.", 
			/* Description Chinese (simpilified) */	"不知道里面会有什么。", 
			/* Description Chinese (traditional) */	"不知道裡面會有什麼。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_117", 
			/* Name */	"titanic ", 
			/* Description */	"A memento from the Titanic.", 
			/* Description_ES */	"Un recuerdo del Titanic.", 
			/* Description FR */	"Un souvenir du Titanic.", 
			/* Description BR */	"Uma lembrancinha do Titanic.", 
			/* Description Russian */	"Сувенир с Титаника.", 
			/* Description Chinese (simpilified) */	"泰坦尼克号的纪念品。", 
			/* Description Chinese (traditional) */	"泰坦尼克號的紀念品。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_118", 
			/* Name */	"two face coin", 
			/* Description */	"One of the faces of this coin is all scratched.", 
			/* Description_ES */	"Una de las caras de la moneda está dañada.", 
			/* Description FR */	"Une des faces de cette pièce est rayée.", 
			/* Description BR */	"Uma das faces desta moeda está arranhada.", 
			/* Description Russian */	"Одна из сторон этой монетки исцарапана.", 
			/* Description Chinese (simpilified) */	"硬币的一面有破损。", 
			/* Description Chinese (traditional) */	"硬幣的一面有破損。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_119", 
			/* Name */	"medic mask", 
			/* Description */	"Thanks to a video game, I know this mask belongs to a plague doctor.", 
			/* Description_ES */	"Gracias a un videojuego, sé que este tipo de máscaras les pertenece a los Médicos de la Peste Negra.", 
			/* Description FR */	"Grâce aux jeux vidéos, je sais que ce masque appartient à un médecin de peste.", 
			/* Description BR */	"Graças a um video game, eu sei que essa máscara pertence a um médico da peste.", 
			/* Description Russian */	"Благодаря видеоиграм я знаю, что это маска чумного доктора.", 
			/* Description Chinese (simpilified) */	"从一个电子游戏中了解到瘟疫医生用这类面具。", 
			/* Description Chinese (traditional) */	"從一個電子遊戲中了解到瘟疫醫生用這類面具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_120", 
			/* Name */	"wooden mask zelda", 
			/* Description */	"This mask is spooky.", 
			/* Description_ES */	"Esta máscara da miedo.", 
			/* Description FR */	"Ce masque est effrayant.", 
			/* Description BR */	"Esta máscara é assustadora.", 
			/* Description Russian */	"Эта маска жуткая.", 
			/* Description Chinese (simpilified) */	"这枚面具好可怕。", 
			/* Description Chinese (traditional) */	"這枚面具好可怕。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_121", 
			/* Name */	"scream mask", 
			/* Description */	"I don't know if it is supposed to be scary or funny.", 
			/* Description_ES */	"No sé si se supone que sea divertida o de miedo.", 
			/* Description FR */	"Je ne sais pas si c'est censé être effrayant ou amusant.", 
			/* Description BR */	"Eu não sei se isso é pra ser assustador ou engraçado.", 
			/* Description Russian */	"Не знаю, должна ли эта штука пугать или смешить.", 
			/* Description Chinese (simpilified) */	"不知道应该是搞笑还是可怕。", 
			/* Description Chinese (traditional) */	"不知道應該是搞笑還是可怕。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_122", 
			/* Name */	"oni mask", 
			/* Description */	"An oni mask.", 
			/* Description_ES */	"Una máscara de un oni.", 
			/* Description FR */	"Un masque d'oni.", 
			/* Description BR */	"Uma máscara de oni.", 
			/* Description Russian */	"Маска Они.", 
			/* Description Chinese (simpilified) */	"一枚oni面具。", 
			/* Description Chinese (traditional) */	"一枚oni面具。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			Rows.Add(new Items4Row(/* row_id */	"catalog_123", 
			/* Name */	"lamp", 
			/* Description */	"A regular lamp.", 
			/* Description_ES */	"Una lámpara normal.", 
			/* Description FR */	"Une lampe normale.", 
			/* Description BR */	"Uma lâmpada normal.", 
			/* Description Russian */	"Обычная лампа.", 
			/* Description Chinese (simpilified) */	"一盏普通的灯。", 
			/* Description Chinese (traditional) */	"一盞普通的燈。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
			// Index 123, the last one. If a row is appended after this, the enum needs a
			// catalog_125 member before any lookup can reach it by name.
			Rows.Add(new Items4Row(/* row_id */	"catalog_124", 
			/* Name */	"sherlock phone", 
			/* Description */	"Can't see anything, it is locked.", 
			/* Description_ES */	"No puedo ver nada, está bloqueado.", 
			/* Description FR */	"Je ne peux rien voir, c'est verrouillé.", 
			/* Description BR */	"Eu não consigo ver nada, tá bloqueado.", 
			/* Description Russian */	"Ничего не видно. Он заблокирован.", 
			/* Description Chinese (simpilified) */	"什么也看不到，被锁住了。", 
			/* Description Chinese (traditional) */	"什麼也看不到，被鎖住了。", 
			/* Descriptions Columns added later and will be placed in the Lua file in the order specified in G2U*/
			string.Empty));
		}
		
		/// <summary>
		/// Shared instance. The first read runs the constructor, which builds all 124 rows at once.
		/// Later reads return that same object.
		/// </summary>
		public static Items4 Instance
		{
			get
			{
				return NestedItems4.instance;
			}
		}
		
		/// <summary>
		/// The holder class gives lazy, once-only construction. The runtime runs a class's static
		/// initialisation a single time, even with several threads, and not before NestedItems4 is
		/// first touched.
		/// </summary>
		private class NestedItems4
		{
			/// <summary>
			/// An explicit static constructor stops the runtime from running the field initialiser
			/// early (the beforefieldinit rule). Building the table therefore waits until Instance
			/// is first read.
			/// </summary>
			static NestedItems4(){ }
			internal static readonly Items4 instance = new Items4();
		}
		
		/// <summary>
		/// Looks up a row by its identifier text and returns null after logging an error when the
		/// lookup fails. The match is case-sensitive, so "Catalog_1" is rejected. Enum.Parse also
		/// accepts numeric text: "5" gives value 5, which returns the catalog_6 row.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try
			{
				// Enum.Parse throws ArgumentException for empty or unknown names, and
				// ArgumentNullException, a subclass, for null. The list indexer throws
				// ArgumentOutOfRangeException, also a subclass, for numeric text such as "200" or
				// "-1". All of these reach the one catch below.
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// The same message is logged for every ArgumentException. A numeric string out of
				// range, such as "200", is reported as not being an enum member even though
				// Enum.Parse accepted it.
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return row;
		}

		/// <summary>
		/// Typed lookup. A declared rowIds value maps straight to its index, from 0 to 123.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try
			{
				// The list indexer reports a bad index with ArgumentOutOfRangeException, not
				// KeyNotFoundException. A cast value outside 0..123, such as (rowIds)124,
				// therefore passes this catch and the exception leaves the method.
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ex)
			{
			  Debug.LogError(in_RowID+" not found: "+ex.Message);
			}
			return row;
		}
		/// <summary>
		/// Same as the rowIds overload of GetGenRow, but returns the concrete Items4Row type. The
		/// same 0..123 range applies, and an out-of-range cast value escapes as
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Items4Row GetRow(rowIds in_RowID)
		{
			Items4Row row = null;
			try
			{
				 row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ex)
			{
			  Debug.LogError(in_RowID+" not found: "+ex.Message);
			}
			return row;
		}
		/// <summary>
		/// Same as the string overload of GetGenRow, but returns the concrete Items4Row type. Null,
		/// empty, unknown and out-of-range numeric text all log one error and return null.
		/// </summary>
		public Items4Row GetRow(string in_RowString)
		{
			Items4Row row = null;
			try
			{
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return row;
		}

	}
}
