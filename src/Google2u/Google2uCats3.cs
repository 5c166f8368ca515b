namespace Google2u
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using UnityEngine;
		
		/// <summary>
		/// Singleton table of thirty skins with a name and nine text columns each, Japanese
		/// included. Entries are reached through Instance, since the constructor is private.
		/// </summary>
		public sealed class Cats3 : IGoogle2uDB
	{

		/// <summary>
		/// These names must stay in the same order as rowIds and as the rows added in the
		/// constructor. All three describe the same thirty skins, and position is the only link
		/// between them.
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
	public static Cats3 Instance
	{ 
		// The instance is built the first time this getter runs, because it is held by the nested
		// class. From then on every caller gets that same object.
		get { return NestedCats3.instance; }
	}
	/// <summary>
	/// Looks a row up by its id text, such as "skin_4", and returns it through the shared row
	/// interface. On failure it logs an error and returns null.
	/// </summary>
	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow row = null;
		try
		{
			// Enum.Parse is case-sensitive, so "Skin_4" fails. It also accepts a numeric string,
			// so "3" yields index 3, which is skin_4. ArgumentNullException and
			// ArgumentOutOfRangeException both derive from ArgumentException. As a result, a null
			// string or a number past 29 is also caught and logged here.
			row = Rows[ (int) Enum.Parse( typeof( rowIds ), in_RowString ) ];
		}
		catch ( ArgumentException )
		{
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		return row;
	}
	/// <summary>
	/// Looks a row up by enum value. The value is used directly as a list position.
	/// </summary>
	public IGoogle2uRow GetGenRow( rowIds in_RowID )
	{
		IGoogle2uRow row = null;
		try
		{
			// Rows[(int)in_RowID] depends on the enum value equaling the row's position: skin_1 is
			// 0 and skin_30 is 29. Reordering either the enum or the Add calls alone makes this
			// return the wrong cat.
			row = Rows[(int)in_RowID];
		}
		catch ( KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return row;
	}
	/// <summary>
	/// Same lookup as the enum overload of GetGenRow, but typed as Cats3Row so callers need no
	/// cast.
	/// </summary>
	public Cats3Row GetRow( rowIds in_RowID )
	{
		Cats3Row row = null;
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
	/// Typed variant of the string lookup. Unknown or numeric-out-of-range text is logged, and null
	/// is returned.
	/// </summary>
	public Cats3Row GetRow( string in_RowString )
	{
		Cats3Row row = null;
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
	/// Values run from 0 to 29 in declaration order, matching the Add order in the constructor. New
	/// skins must be appended at the end, in both places, to keep existing ids pointing at the same
	/// rows.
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
	/// Holder class that defers creating the table until Instance is first read.
	/// </summary>
	private class NestedCats3
	{
		/// <summary>
		/// An explicit static constructor keeps the type from being marked beforefieldinit. The
		/// runtime then builds the instance only on first access, not at an earlier moment of its
		/// choosing.
		/// </summary>
		static NestedCats3() { }
		internal static readonly Cats3 instance = new Cats3();
	}
///////////////////////////////////////////////
		public List<Cats3Row> Rows = new List<Cats3Row>();
		
		
		/// <summary>
		/// Fills Rows in enum order, so each row's list position equals its rowIds value. The first
		/// argument of each row repeats the enum name, but lookups never read it.
		/// </summary>
		private Cats3() 
		{			
			// Each entry passes the arguments in this order: id, name, then EN, ES, FR, pt_BR, RU,
			// simplified Chinese, traditional Chinese and Japanese. Swapping two arguments
			// silently swaps the languages.
			Rows.Add( new Cats3Row( 
				"skin_1", // ID
				"Bernardo", // Name
				"Gets scared by its own farts.", // EN
				"Se asusta con sus propios pedos.", // ES
				"A peur de ses propres pets.", // FR
				"Se assusta com seus próprios peidos.", // pt_BR
				"Его пугает собственный пердеж.", // RU
				"会被自己放的P吓到。", // CN_Simplificado
				"會被自己放的P嚇到。", // CN_Tradicional
				"自分のオナラにおどろく。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_2", // ID
				"Gustav", // Name
				"Loves long walks on the beach and gangster rap.", // EN
				"Le gustan los paseos largos por la playa y el rap gángster.", // ES
				"Aime les longues promenades sur la plage et le rap.", // FR
				"Gosta de longos passeios na praia e rap gangster.", // pt_BR
				"Любит долгие прогулки по пляжу и гангстерский рэп.", // RU
				"喜欢海滩和gangster式说唱。", // CN_Simplificado
				"喜歡海灘和gangster式說唱。", // CN_Tradicional
				"浜辺のおさんぽうやギャングスター\u3000ラップが好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_3", // ID
				"Chimichanga", // Name
				"It has a prehensile tail.", // EN
				"Tiene una cola prensil.", // ES
				"Sa queue est préhensible.", // FR
				"Tem um rabo preênsil.", // pt_BR
				"У него цепкий хвост.", // RU
				"有一条强有力灵活的尾巴。", // CN_Simplificado
				"有一條强有力靈活的尾巴。", // CN_Tradicional
				"尻尾で物をつかむ事ができる。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_4", // ID
				"Dee", // Name
				"Doesn't really know how to use stairs.", // EN
				"No sabe usar escaleras.", // ES
				"Ne sait pas utiliser les escaliers.", // FR
				"Não sabe usar as escadas.", // pt_BR
				"Не знает, как ходить по лестнице.", // RU
				"不会使用楼梯。", // CN_Simplificado
				"不會使用樓梯。", // CN_Tradicional
				"階段の使い方がわからない。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_5", // ID
				"Lupito", // Name
				"It's always showing off its muscles.", // EN
				"Le gusta presumir sus músculos.", // ES
				"Toujours en train de montrer ses muscles.", // FR
				"Gosta de mostrar seus músculos.", // pt_BR
				"Ему нравится демонстрировать свои мышцы.", // RU
				"喜欢炫耀自己的肌肉。", // CN_Simplificado
				"喜歡炫耀自己的肌肉。", // CN_Tradicional
				"筋肉自慢" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_6", // ID
				"Jen", // Name
				"Very fancy cat, only eats fresh tuna, not the canned one.", // EN
				"Es muy elegante, sólo come atún fresco, nada de latas.", // ES
				"Un chat très raffiné qui ne mange que du thon frais, et surtout pas en boîte.", // FR
				"É muito elegante, só come atum fresco, nada de enlatados.", // pt_BR
				"Очень утонченная кошечка, ест только свежий тунец, никаких консервов.", // RU
				"要新鲜的，不要罐头！", // CN_Simplificado
				"要新鮮的，不要罐頭！", // CN_Tradicional
				"高級猫で缶詰ではなく、マグロ刺身しか食べない。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_7", // ID
				"Nikolai", // Name
				"Super fan of Rimsky-Korsakov.", // EN
				"Es muy fan de Rimsky-Korsakov.", // ES
				"Super fan de Rimsky-Korsakov.", // FR
				"É muito fã de Rimsky-Korsakov.", // pt_BR
				"Суперфан Римского-Корсакова.", // RU
				"Rimsky-Korsakov的超级粉丝。", // CN_Simplificado
				"Rimsky-Korsakov的超級粉絲。", // CN_Tradicional
				"コルサコフ・リムスキーの大ファン。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_8", // ID
				"Conchita", // Name
				"Licks your elbow if you are distracted.", // EN
				"Te chupa el codo si te distraes.", // ES
				"Lèchera tes coudes si tu n'y prends pas garde.", // FR
				"Lambe todo o seu cotovelo se você estiver distraído.", // pt_BR
				"Лижет твой локоть, если ты отвлекаешься.", // RU
				"分心的话就会来舔你胳膊肘的猫咪。", // CN_Simplificado
				"分心的話就會來舔你胳膊肘的猫咪。", // CN_Tradicional
				"見てないうちにヒジをなめに来る。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_9", // ID
				"Moo", // Name
				"Sounds like a cow when it meows.", // EN
				"Suena como vaca cuando maúlla.", // ES
				"Miaule comme une vache.", // FR
				"Soa como uma vaca quando mia.", // pt_BR
				"Её мяуканье похоже на мычанье.", // RU
				"叫声听起来像头牛。", // CN_Simplificado
				"叫聲聽起來像頭牛。", // CN_Tradicional
				"鳴き声が牛とそっくり。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_10", // ID
				"Montse", // Name
				"Gets nervous around new people.", // EN
				"Se pone nervioso con la gente nueva.", // ES
				"Nerveux dans la foule.", // FR
				"Fica nervoso perto de gente nova.", // pt_BR
				"Нервничает с новыми людьми.", // RU
				"见到不认识的人会很紧张。", // CN_Simplificado
				"見到不認識的人會很緊張。", // CN_Tradicional
				"人見知り" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_11", // ID
				"Benito", // Name
				"Sits in a non-cat way.", // EN
				"Se sienta de una manera poco felina.", // ES
				"Ne s'assoit pas comme les autres chats.", // FR
				"Senta-se de uma maneira não muito felina.", // pt_BR
				"Сидит не по-кошачьи.", // RU
				"有着非猫科类的坐姿。", // CN_Simplificado
				"有著非猫科類的坐姿。", // CN_Tradicional
				"ニャンコっぽくない座り方をする。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_12", // ID
				"Victoria", // Name
				"Has a problem with its claws.", // EN
				"Tiene un problema con sus garras.", // ES
				"A un problème de griffes.", // FR
				"Tem problemas com suas próprias garras.", // pt_BR
				"У неё проблемы с когтями.", // RU
				"爪子有点小毛病。", // CN_Simplificado
				"爪子有點小毛病。", // CN_Tradicional
				"爪に問題あり。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_13", // ID
				"Jenny", // Name
				"Its hobby is birdwatching.", // EN
				"Su hobby es ver pájaros.", // ES
				"Aime regarder les oiseaux.", // FR
				"Seu hobby favorito é ver pássaros.", // pt_BR
				"Её хобби — орнитология.", // RU
				"爱好是观鸟。", // CN_Simplificado
				"愛好是觀鳥。", // CN_Tradicional
				"バードウォッチングが趣味。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_14", // ID
				"Katia", // Name
				"Always looking for something to do.", // EN
				"Siempre buscando qué hacer.", // ES
				"Toujours en train de chercher quoi faire.", // FR
				"Está sempre buscando o que fazer.", // pt_BR
				"Всегда ищет себе занятие.", // RU
				"总想找些事做。", // CN_Simplificado
				"總想找些事做。", // CN_Tradicional
				"いつもサワサワしてる。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_15", // ID
				"Buñuelo", // Name
				"It's always sniffing other cats' poop.", // EN
				"Siempre está oliendo la popó de otros gatos.", // ES
				"Toujours en train de renifler le caca des autres chats.", // FR
				"Está sempre cheirando o cocô dos outros gatos.", // pt_BR
				"Нюхает какашки других котиков.", // RU
				"老是在闻其他猫咪的便便。", // CN_Simplificado
				"老是在聞其他猫咪的便便。", // CN_Tradicional
				"他のニャンコのうんちを嗅ぐのが好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_16", // ID
				"Pambazo", // Name
				"Absolutely loves yarn.", // EN
				"Le encanta el estambre.", // ES
				"Adore les patates douces par dessus tout.", // FR
				"Ama loucamente novelos.", // pt_BR
				"Без ума от пряжи.", // RU
				"最喜欢毛线了。", // CN_Simplificado
				"最喜歡毛線了。", // CN_Tradicional
				"毛糸が何よりも大好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_17", // ID
				"Ule", // Name
				"Is training for a triathlon.", // EN
				"Está entrenando para un triatlón.", // ES
				"S'entraine au triathlon.", // FR
				"Está treinando para um triatlo.", // pt_BR
				"Готовится к триатлону.", // RU
				"正在做铁人三项的特训。", // CN_Simplificado
				"正在做鐵人三項的特訓。", // CN_Tradicional
				"トライアスロンに出るためのトレーニング中。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_18", // ID
				"Katinka", // Name
				"It's always happy.", // EN
				"Siempre está feliz.", // ES
				"Toujours heureux.", // FR
				"Está sempre feliz.", // pt_BR
				"Всегда счастлива.", // RU
				"总是很开心。", // CN_Simplificado
				"總是很開心。", // CN_Tradicional
				"いつもゴキゲン様。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_19", // ID
				"Majo", // Name
				"Sleeps in the weirdest positions.", // EN
				"Duerme en las posiciones más extrañas.", // ES
				"Dort dans les positions les plus étranges.", // FR
				"Dorme nas posições mais esquisitas.", // pt_BR
				"Спит в странных позах.", // RU
				"睡觉的姿势总是非常奇怪。", // CN_Simplificado
				"睡覺的姿勢總是非常奇怪。", // CN_Tradicional
				"変型で寝るのが好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_20", // ID
				"Salsa", // Name
				"Loves to work.", // EN
				"Le encanta trabajar.", // ES
				"Adore travailler.", // FR
				"Gosta muito de trabalhar.", // pt_BR
				"Любит работать.", // RU
				"大爱工作。", // CN_Simplificado
				"大愛工作。", // CN_Tradicional
				"仕事が大好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_21", // ID
				"Oscuro", // Name
				"Complains a lot on the internet.", // EN
				"Se queja mucho en el internet.", // ES
				"Se plaint beaucoup sur internet.", // FR
				"Reclama muito na internet.", // pt_BR
				"Много жалуется в интернете.", // RU
				"在网络上抱怨很多。", // CN_Simplificado
				"在網絡上抱怨很多。", // CN_Tradicional
				"ネットでよくグチる。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_22", // ID
				"Trejo", // Name
				"Believes it's a turtle.", // EN
				"Cree que es una tortuga.", // ES
				"Se prend pour une tortue.", // FR
				"Crê que é uma tartaruga.", // pt_BR
				"Ему кажется, что он черепаха.", // RU
				"觉得自己是只乌龟。", // CN_Simplificado
				"覺得自己是只烏龜。", // CN_Tradicional
				"亀だと思い込んでる。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_23", // ID
				"Oli", // Name
				"Loves pig in all its presentations.", // EN
				"Le encanta comer puerco, en todas sus presentaciones.", // ES
				"Aime tout dans le cochon.", // FR
				"Gosta de comer porco de tudo quanto é jeito.", // pt_BR
				"Ему нравятся свинки во всех проявлениях.", // RU
				"喜欢吃猪肉，什么烹调方式都喜欢。", // CN_Simplificado
				"喜歡吃猪肉，什麼烹調管道都喜歡。", // CN_Tradicional
				"どんな形のブタでも大好。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_24", // ID
				"Punk", // Name
				"Is super aggressive. ", // EN
				"Es muy agresivo.", // ES
				"Très agressif.", // FR
				"É muito agressivo.", // pt_BR
				"Очень агрессивен.", // RU
				"超级凶。", // CN_Simplificado
				"超級凶。", // CN_Tradicional
				"すごくアグレッシブ。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_25", // ID
				"Don Gato", // Name
				"Is super friendly.", // EN
				"Es muy amistoso.", // ES
				"Très amical.", // FR
				"É muito amigável.", // pt_BR
				"Очень дружелюбен.", // RU
				"超级友好。", // CN_Simplificado
				"超級友好。", // CN_Tradicional
				"すごくフレンドリー。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_26", // ID
				"Toño", // Name
				"Really hates getting wet.", // EN
				"Le molesta mucho mojarse.", // ES
				"Déteste être mouillé.", // FR
				"Odeia ficar molhado.", // pt_BR
				"Ненавидит мокнуть.", // RU
				"真的不喜欢被弄湿。", // CN_Simplificado
				"真的不喜歡被弄濕。", // CN_Tradicional
				"ぬれちゃうのが嫌い。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_27", // ID
				"Santana", // Name
				"Master of air guitar.", // EN
				"Maestro de la guitarra de aire.", // ES
				"Maître de l'air guitar.", // FR
				"É um mestre do air guitar.", // pt_BR
				"Мастер воздушной гитары.", // RU
				"空气吉他高手。", // CN_Simplificado
				"空氣吉他高手。", // CN_Tradicional
				"エア・ギターの天才。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_28", // ID
				"Chapopote", // Name
				"Has a powerful nose.", // EN
				"Tiene un sentido del olfato muy fuerte.", // ES
				"A un odorat très puissant.", // FR
				"Tem um olfato muito apurado.", // pt_BR
				"У него чуткий нос.", // RU
				"嗅觉非常灵敏。", // CN_Simplificado
				"嗅覺非常靈敏。", // CN_Tradicional
				"匂いにびんかん。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_29", // ID
				"Nunu", // Name
				"Enjoys writing and reading creepy stories.", // EN
				"Le gusta escribir y leer historias horripilantes.", // ES
				"Aime écrire et lire des histoires qui font peur.", // FR
				"Gosta de ler histórias de terror.", // pt_BR
				"Любит сочинять и читать страшные истории.", // RU
				"喜欢写作和阅读恐怖故事。", // CN_Simplificado
				"喜歡寫作和閱讀恐怖故事。", // CN_Tradicional
				"気持ち悪いお話を書いたり呼んだり好き。" // JA
			)	);
			Rows.Add( new Cats3Row( 
				"skin_30", // ID
				"Carbono", // Name
				"Glows in the dark.", // EN
				"Brilla en la oscuridad.", // ES
				"Brille dans le noir.", // FR
				"Brilha no escuro.", // pt_BR
				"Светится в темноте.", // RU
				"黑暗中会发光。", // CN_Simplificado
				"黑暗中會發光。", // CN_Tradicional
				"蛍光色" // JA
			)	);

		}
		
	}
}
