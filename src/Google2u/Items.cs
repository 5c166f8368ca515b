/*
 * Holds a fixed, in-memory table of 162 collectible item entries and hands out rows by key. Each
 * entry has a key, a short name and a description in eight languages. The private constructor
 * fills Rows once, in key order, and the single shared instance is built the first time Instance
 * is read. Every lookup turns a key, given either as a rowIds value or as its text, into an
 * integer and uses that integer directly as a list index. Because of that, the order of Rows, the
 * declaration order of rowIds and the order of rowNames must stay aligned. A text key that names
 * no member is logged to the Unity console and returns null instead of throwing.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Implements IGoogle2uDB, so code that knows only the interface can fetch rows through
	/// GetGenRow, while code that knows this class can use GetRow to get the concrete ItemsRow.
	/// Because GetGenRow hands an ItemsRow back as IGoogle2uRow, ItemsRow must stay convertible to
	/// that interface. The class is sealed and its constructor is private, so there can be no
	/// subclass and no second instance. All state lives in the one object reached through Instance.
	/// </summary>
	public sealed class Items : IGoogle2uDB {
		/// <summary>
		/// Key strings in declaration order: rowNames[i] is the name of the rowIds member whose
		/// value is i. For example, rowNames[0] is "catalog_1" and rowNames[161] is "catalog_162".
		/// Nothing keeps this array in step with the enum or with Rows automatically. A new entry
		/// has to be appended here, to rowIds and to the constructor, each at the same position.
		/// </summary>
		public string[] rowNames = new string[]{"catalog_1","catalog_2","catalog_3","catalog_4","catalog_5","catalog_6","catalog_7","catalog_8","catalog_9","catalog_10","catalog_11","catalog_12","catalog_13","catalog_14","catalog_15","catalog_16","catalog_17","catalog_18","catalog_19","catalog_20","catalog_21","catalog_22","catalog_23","catalog_24","catalog_25","catalog_26","catalog_27","catalog_28","catalog_29","catalog_30","catalog_31","catalog_32","catalog_33","catalog_34","catalog_35","catalog_36","catalog_37","catalog_38","catalog_39","catalog_40","catalog_41","catalog_42","catalog_43","catalog_44","catalog_45","catalog_46","catalog_47","catalog_48","catalog_49","catalog_50","catalog_51","catalog_52","catalog_53","catalog_54","catalog_55","catalog_56","catalog_57","catalog_58","catalog_59","catalog_60","catalog_61","catalog_62","catalog_63","catalog_64","catalog_65","catalog_66","catalog_67","catalog_68","catalog_69","catalog_70","catalog_71","catalog_72","catalog_73","catalog_74","catalog_75","catalog_76","catalog_77","catalog_78","catalog_79","catalog_80","catalog_81","catalog_82","catalog_83","catalog_84","catalog_85","catalog_86","catalog_87","catalog_88","catalog_89","catalog_90","catalog_91","catalog_92","catalog_93","catalog_94","catalog_95","catalog_96","catalog_97","catalog_98","catalog_99","catalog_100","catalog_101","catalog_102","catalog_103","catalog_104","catalog_105","catalog_106","catalog_107","catalog_108","catalog_109","catalog_110","catalog_111","catalog_112","catalog_113","catalog_114","catalog_115","catalog_116","catalog_117","catalog_118","catalog_119","catalog_120","catalog_121","catalog_122","catalog_123","catalog_124","catalog_125","catalog_126","catalog_127","catalog_128","catalog_129","catalog_130","catalog_131","catalog_132","catalog_133","catalog_134","catalog_135","catalog_136","catalog_137","catalog_138","catalog_139","catalog_140","catalog_141","catalog_142","catalog_143","catalog_144","catalog_145","catalog_146","catalog_147","catalog_148","catalog_149","catalog_150","catalog_151","catalog_152","catalog_153","catalog_154","catalog_155","catalog_156","catalog_157","catalog_158","catalog_159","catalog_160","catalog_161","catalog_162"};
		/// <summary>
		/// Members take implicit values in declaration order starting at 0, so catalog_1 is 0 and
		/// catalog_162 is 161. The number in each name is one higher than its value. Lookups cast a
		/// member to int and use the result as the Rows index. The member names are also the only
		/// names the string overloads accept, and Enum.Parse matches them case-sensitively.
		/// Inserting a member anywhere but the end renumbers every later member and makes each of
		/// them point at the wrong row.
		/// </summary>
		public enum rowIds {
			/// <summary>
			/// Value 0, so it resolves to Rows[0], the first entry added in the constructor.
			/// </summary>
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
			/// <summary>
			/// Value 49: the name counts from 1 but the value counts from 0, so catalog_50 reads
			/// Rows[49].
			/// </summary>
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
			/// <summary>
			/// Value 99, which is Rows[99], the hundredth Add in the constructor.
			/// </summary>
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
			catalog_124,
			catalog_125,
			catalog_126,
			catalog_127,
			catalog_128,
			catalog_129,
			catalog_130,
			catalog_131,
			catalog_132,
			catalog_133,
			catalog_134,
			catalog_135,
			catalog_136,
			catalog_137,
			catalog_138,
			catalog_139,
			catalog_140,
			catalog_141,
			catalog_142,
			catalog_143,
			catalog_144,
			catalog_145,
			catalog_146,
			catalog_147,
			catalog_148,
			catalog_149,
			catalog_150,
			catalog_151,
			catalog_152,
			catalog_153,
			catalog_154,
			catalog_155,
			catalog_156,
			catalog_157,
			catalog_158,
			catalog_159,
			catalog_160,
			catalog_161,
			/// <summary>
			/// Last member, value 161. The constructor has to add exactly 162 rows so this value
			/// has a matching index.
			/// </summary>
			catalog_162
		}

		/// <summary>
		/// Backing list indexed by (int)rowIds. It is public, so any caller holding Instance can
		/// change it. Any Add, Remove or Insert after construction moves entries away from the
		/// indexes the lookups compute. Because the instance is shared, every other user of the
		/// table sees that change too.
		/// </summary>
		public List<ItemsRow> Rows = new List<ItemsRow>();

		/// <summary>
		/// Private, so the only Items ever built is the one NestedItems creates. It adds one
		/// ItemsRow per key in the exact order of rowIds. The lookups depend on position in this
		/// sequence, not on the key string passed as the first argument. Every call passes ten
		/// strings in the same column order: the key, a short name, then one description per
		/// language. The languages run English, Spanish, French, Portuguese, Russian, simplified
		/// Chinese, traditional Chinese and Japanese.
		/// </summary>
		private Items() {
			// Index 0, catalog_1. The first argument repeats the key, but no lookup in this class
			// reads it; they rely only on this row being added first.
			Rows.Add(new ItemsRow("catalog_1","Football","Lemon-shaped bag used to play a game called football.","Pelota en forma de limón usada para jugar un deporte llamado football americano.","Un ballon en forme de citron utilisé pour jouer au football américain.","Uma bolota esquisita em forma de limão usada para jogar um esporte chamado futebol americano.","В американском футболе сумка в форме лимона используется как мяч.","柠檬形状的球体，用来玩美式橄榄游戏。","檸檬形狀的球體，用來玩美式橄欖遊戲。","このレモン形のボールでアメリカンフットボールと言う遊びができるらしい。"));
			Rows.Add(new ItemsRow("catalog_2","Fish","Cats like to eat fish, according to cartoons.","La comida favorita de los gatos, según las caricaturas.","D'après les cartoons, les chats aiment le poisson.","Gatos gostam de peixe, de acordo com os desenhos animados.","В мультиках котики любят рыбу.","动画片中猫咪最喜欢的食物。","動畫片中貓咪最喜歡的食物。","マンガによると猫は魚好きだとか。"));
			Rows.Add(new ItemsRow("catalog_3","Ghost","Timid ghost that hides when you look at it.","Tímido fantasma que se esconde si lo miras.","Un fantôme timide qui se cache si on le regarde.","Um fantasma tímido que se esconde quando você o encara.","Застенчивое привидение, которое прячется, когда ты на него смотришь.","害羞的幽灵，一看它就会躲起来。","害羞的幽靈，一看它就會躲起來。","恥ずかしがりやのゆうれい。"));
			Rows.Add(new ItemsRow("catalog_4","Calamar","How many tickles does it take to make a squid laugh? Ten-tickles.","Es un pequeño calamar.","Un petit chat-lamar.","Uma pequena lulinha.","Это маленький кальмррр.","小小的乌贼。","小小的烏賊。","イカイカン"));
			Rows.Add(new ItemsRow("catalog_5","Unicorn","A mythical animal that has magic powers or farts rainbows, I can't remember.","Un animal mitológico que tiene poderes mágicos o se tira pedos de arcoíris. No puedo recordar cuál es la correcta.","Un animal mystique qui a des pouvoirs magiques... ou qui pète des arcs-en-ciel, j'ai oublié.","Um animal mitológico que possui poderes mágicos ou que peida arco-íris, não me lembro bem.","Мистический зверь с магическими способностями. Или пукающий радугой, не помню точно.","传说中有魔力的生物，会放彩虹屁。等等，真的假的？","傳說中有魔力的生物，會放彩虹屁。等等，真的假的？","このまぼろしの動物は魔法使いだったか、虹いろオナラができたっけ？"));
			Rows.Add(new ItemsRow("catalog_6","CD","People say you could actually save data in these things.","Dicen que se podía guardar información en ellos.","Il parait qu'on y stockait des infos.","As pessoas dizem que é possível salvar informações nesses trecos.","Люди говорят, в этих штуках можно хранить данные.","据说可以在里面储藏信息。","據說可以在裡面儲藏信息。","こんな物にデータ保存ができるらしい。"));
			Rows.Add(new ItemsRow("catalog_7","Gifty","Gifty is a special character from our game The Balloons.","Gifty es un personaje especial del juego The Balloons.","Gifty est un personnage spécial du jeu The Balloons.","Gifty é um personagem especial do nosso jogo The Balloons.","Gifty — персонаж нашей игры The Balloons.","Gifty是一个叫做“Balloons”游戏的隐藏角色。","Gifty是一個叫做“Balloons”遊戲的隱藏角色。","The Baloonsってゲームのキャラクター、ギフティちゃん"));
			Rows.Add(new ItemsRow("catalog_8","10k Gold","That's a lot of gold.","Eso es mucho oro.","Ca fait beaucoup d'or.","Isso é muita grana!","Мнооого золота.","好多金子哦！","好多金子哦！","金十キロってけっこうたくさん"));
			Rows.Add(new ItemsRow("catalog_9","Shield","Just a shield, you never know when it could be useful.","Es sólo un escudo, nunca sabes cuándo será útil.","Un simple bouclier, mais ça peut servir.","É só um escudo, mas a gente nunca sabe quando vai precisar de um.","Просто щит, ты никогда не знаешь, когда он может пригодиться.","你从来不知道什么时候会需要用到盾牌。","你從來不知道什麼時候會需要用到盾牌。","タダのシールドだがいつかためになるかも。"));
			Rows.Add(new ItemsRow("catalog_10","Pirate Hat","It isn't an actual pirate hat, it's part of a costume.","No es un sombrero de pirata real, es parte de un disfraz.","Un faux chapeau pirate qui fait partie d'un déguisement.","Não é um chapéu de pirata de verdade, é só parte de uma fantasia.","Это не настоящая пиратская шляпа, а часть костюма.","不是真的海贼帽，只是万圣节变装时用的。","不是真的海賊帽，只是萬聖節變裝時用的。","実の海賊帽ちゃうね。衣装やんねんか。"));
			Rows.Add(new ItemsRow("catalog_11","Spider","This spider doesn't give you powers, so be careful.","Esta araña no da poderes, así que ten cuidado.","Pas le genre d'araignée qui donne des pouvoirs, mieux vaut s'en méfier.","Essa aranha não te dá poderes especiais, então cuidado.","Этот паук не даст тебе суперсил, будь осторожен.","这只蜘蛛不会给你什么特殊能力，所以小心了。","這只蜘蛛不會給你什麼特殊能力，所以小心了。","気を付けて、このクモさんにはスーパーパワー受ける事ができない。"));
			Rows.Add(new ItemsRow("catalog_12","Gnome","Wait, is this a real gnome?","Espera, ¿es un gnomo de verdad?","Quoi ? Est-ce que c'est un vrai gnome ?","Pera, isso é um gnomo de verdade?","Подожди, это что, настоящий гном?","等等，这只是真地精吗？","等等，這只是真地精嗎？","ほんもんのノーム？"));
			Rows.Add(new ItemsRow("catalog_13","Red Bull","Just a regular red bull, mostly ornamental.","Sólo es un toro rojo, sirve de adorno.","Un simple taureau rouge, plutôt pour la déco.","Só um touro vermelho normal, serve de decoração.","Обычный красный бык для декора.","普通的红牛，装饰用的。","普通的紅牛，裝飾用的。","普通に赤ブル飾り"));
			Rows.Add(new ItemsRow("catalog_14","ChickButt","It resembles something else, but it is just a chicken.","Parece algo más, pero es sólo una gallina.","Ca ressemble à autre chose, mais ce n'est qu'un poulet.","Parece com alguma outra coisa, mas é só uma galinha.","Напоминает что-то другое, но это просто цыпленок.","像别的生物，但真的只是一只鸡啦。","像別的生物，但真的只是一隻雞啦。","このチキン、他のなにかにも見える。"));
			Rows.Add(new ItemsRow("catalog_15","Dead Mouse","This happens when cats think you can't get your own food.","Esto pasa cuando los gatitos creen que no puedes conseguir tu propia comida.","Voilà ce qui arrive quand les chats ne te pensent pas capable de te nourrir.","É isso que acontece quando gatos acham que não você não consegue comprar sua própria comida.","Так происходит, когда котик думает, что ты не можешь сам достать себе еду.","猫咪觉得你藐视它不能找吃的的时候就会发生这种事。","貓咪覺得你藐視它不能找吃的的時候就會發生這種事。","主人が自分でご飯取れないと思われたら、ニャンコが逆にエサ付けしようとする。"));
			Rows.Add(new ItemsRow("catalog_16","GBC Cartridge","A memento of the past.","Un recuerdo del pasado.","Un souvenir du passé.","Uma lembrança do passado.","Воспоминание из прошлого.","充满了过去的回忆。","充滿了過去的回憶。","にゃつかしい〜"));
			Rows.Add(new ItemsRow("catalog_17","BrainCube","BrainCube is the main hero of another one of our games.","BrainCube es el héroe principal de otro juego nuestro.","BrainCube est le héros d'un autre de nos jeux.","BrainCube é o herói principal de um outro jogo nosso.","BrainCube — главный герой другой нашей игры.","BrainCube是我们另外一个游戏的英雄主角。","BrainCube是我們另外一個遊戲的英雄主角。","また他のゲームに出るヒーロー、(BrainCube)ブレンキュちゃん"));
			Rows.Add(new ItemsRow("catalog_18","Pizza Slice","Pizza is always good.","La pizza siempre es buena opción.","Pizza ? Toujours une bonne idée.","Pizza é sempre uma boa escolha.","Пицца всегда кстати.","晚餐选披萨总没错。","晚餐選披薩總沒錯。","ピザはいつでもいいさ。"));
			Rows.Add(new ItemsRow("catalog_19","NES Controller","This controller brings back a lot of memories.","Muy buenos recuerdos formados con ese control.","Voilà une manette qui rappelle bien des souvenirs.","Esse controle traz boas memórias.","Этот контроллер вызывает много воспоминаний.","这个游戏手柄有很多美好的回忆。","這個遊戲手柄有很多美好的回憶。","思い出のコントローラー"));
			Rows.Add(new ItemsRow("catalog_20","Onigiri","Delicious japanese food :9","El onigiri es una deliciosa comida japonesa :9","Délicieuse nourriture japonaise :9","O Onigiri é uma comida japonesa deliciosa :9","Вкусная японская еда :9","日本一道美味的菜肴。:9","日本一道美味的菜餚。 :9","美食和食 ≠(￣-(￣)"));
			Rows.Add(new ItemsRow("catalog_21","Taco","Delicious mexican food :9","Deliciosa comida mexicana :9","Délicieuse nourriture mexicaine :9","O Taco é uma comida mexicana deliciosa :9","Вкусная мексиканская еда :9","墨西哥一道美味的菜肴。:9","墨西哥一道美味的菜餚。 :9","旨辛メキシコ料理 ψ(￣-(￣)"));
			Rows.Add(new ItemsRow("catalog_22","Chicken Leg","Even cats like chicken.","Hasta a los gatos les gusta el pollito.","Les chats aussi aiment le poulet.","Até gatos gostam de galinha.","Даже котики любят курицу.","连猫咪都喜欢小鸡。","連貓咪都喜歡小雞。","ニャンコだってフライチキ好き"));
			Rows.Add(new ItemsRow("catalog_23","Mummy","What is this doing here? It belongs in a museum!","¿Qué hace esta momia aquí? ¡Pertenece en un museo!","Qu'est-ce que ça fait ici ? Ca devrait être dans un musée !","O que isso está fazendo aqui? Isso faz parte de um museu!","Что здесь делает эта мумия? Ей место в музее!","这个木乃伊怎么在这里不在博物馆？","這個木乃伊怎麼在這裡不在博物館？","博物館に置かれているはずが。。。"));
			Rows.Add(new ItemsRow("catalog_24","Sushi","This is sushi from Japan.","Sushi de Japón.","Un sushi japonais.","Isso é Sushi do Japão.","Это суши из Японии.","日本的寿司。","日本的壽司。","これは日本から来たお寿司"));
			Rows.Add(new ItemsRow("catalog_25","Bills","A paw full of dollars.","Un puñado de dólares.","Une poignée de dollars.","Um punhado de dólares.","Пригоршня долларов.","一小撮美金。","一小撮美金。","にくきゅうに挟まったドル札"));
			Rows.Add(new ItemsRow("catalog_26","Sausage","Don't eat that, it's not good for you.","Ni pienses en comértelo, te hará daño.","Ne la mange pas, ce n'est pas bon pour toi.","Não coma isso, isso não faz bem pra você.","Не ешь, это может тебе повредить.","不要妄想吃它，会闹肚子的。","不要妄想吃它，會鬧肚子的。","これ食べたらお腹こわすかも"));
			Rows.Add(new ItemsRow("catalog_27","Movie Stub Ticket","I wonder what movie it watched...","Me pregunto qué película vio...","Je me demande quel film il est allé voir...","Qual era mesmo o nome desse filme?","Интересно, какой фильм он посмотрел...","不知道是什么电影...","不知道是什麼電影...","一人でなぞの映画を見てきたようだ。。。"));
			Rows.Add(new ItemsRow("catalog_28","Mail","An envelope? Can cats write letters?","¿Un sobre? ¿El gatito sabe escribir?","Un enveloppe ? Les chats savent écrire ?","Um envelope? Gatos podem escrever cartas?","Конверт? Котики умеют писать?","信封？猫咪会写信吗？","信封？貓咪會寫信嗎？","ふうとう？ニャンコって手紙書けたっけ？"));
			Rows.Add(new ItemsRow("catalog_29","Rubik Cube","It's broken, you can't solve it.","Está roto, no se puede resolver.","Il est cassé, on ne peut pas le résoudre.","Está quebrado, não dá pra resolver.","Он поломан и не подлежит ремонту.","已经坏掉，所以解不出来了。","已經壞掉，所以解不出來了。","壊れているので頑張ってもとげない"));
			Rows.Add(new ItemsRow("catalog_30","Viking Horn","You can't really drink from it, I tried.","No puedes tomar agua de ahí, ya lo intenté.","On ne peut pas vraiment s'en servir pour boire, j'ai essayé.","Não é possível usa-lo para beber água, eu já tentei.","Из этого нельзя пить, я пробовал.","喝不到水的，我已经试过了。","喝不到水的，我已經試過了。","こんな物から飲もうとした作戦に失敗しちゃった。"));
			Rows.Add(new ItemsRow("catalog_31","Black Devil","It's just a plushy, don't worry. ","Es sólo un peluche, no te preocupes.","C'est juste une peluche, pas de panique.","É só um bicho de pelúcia, não há nada com que se preocupar.","Он плюшевый, не пугайся.","别担心，只是布偶而已。","別擔心，只是布偶而已。","心配事なく、ぬいぐるみである。"));
			Rows.Add(new ItemsRow("catalog_32","Hairball","Just a hair ball, nothing to see here.","Sólo es una bola de pelos, nada más qué ver.","C'est juste une boule de poils, rien d'intéressant.","Só uma bola de pelo, nada para se ver aqui, circulando.","Это просто комок волос, ничего интересного.","一个毛球，没啥特别。","一個毛球，沒啥特別。","一般な毛玉。ジーっと見なくてよし。"));
			Rows.Add(new ItemsRow("catalog_33","Flip-Flop","Did you find one or lose one?","¿Encontraste una o perdiste una?","Une de perdue ou une de retrouvée ?","Por alguma razão misteriosa, chinelos virados podem ser perigosos.","Ты его нашел или потерял?","找到了一只还是丢了一只？","找到了一隻還是丟了一隻？","忘れ物発見なのか物忘か？"));
			// Trailing spaces inside descriptions, as in the English and Portuguese text here, are
			// stored as part of the string exactly as written.
			Rows.Add(new ItemsRow("catalog_34","Tangerine","A tangerine! ","¡Una mandarina!","Une mandarine !","Uma mexerica! Ou seria tangerina? Ponkan, talvez? ","Мандаринка!","一个蜜桔！","一個蜜桔！","オッス、みかん先輩！"));
			Rows.Add(new ItemsRow("catalog_35","basketball","Legend says it was a ball made for baskets.","La leyenda dice que es una pelota para cestos.","La légende dit que ce ballon servait à faire des paniers.","A lenda conta que é uma bola feita de cestos.","Легенда гласит: мяч был придуман для корзины.","传说是为了篮子做的球。","傳說是為了籃子做的球。","昔話によるとバスケットに入れるボールだそう。"));
			Rows.Add(new ItemsRow("catalog_36","baseball","Who is this Babe Ruth fellow?","¿Quién es ese tal Babe Ruth?","C'est qui ce Babe Ruth ?","Quem é esse tal de Babe Ruth?","А кто этот Бейб Рут?","Babe Ruth是哪位啊？","Babe Ruth是哪位啊？","ベーブ・ルース誰？"));
			Rows.Add(new ItemsRow("catalog_37","crab","What is a crab doing here? We are not even that close to the sea...","¿De dónde consiguió un cangrejo? No estamos nada cerca del mar...","D'où vient ce crabe ? La mer n'est même pas à proximité...","O que um caranguejo está fazendo aí? A gente nem está perto do mar...","Что этот краб тут делает? Мы не на пляже...","这螃蟹哪来的？我们离海可不近...","這螃蟹哪來的？我們離海可不近...","このカニ海からけっこう旅してきた。。。"));
			Rows.Add(new ItemsRow("catalog_38","computer mouse","Haha! Silly cat, this is a computer mouse.","Jajaja, gato tonto, ese es un ratón de computadora.","Haha. Quel crétin ce chat, c'est une souris d'ordinateur.","Haha, gato tonto, esse é um mouse de computador.","Ха-ха! Глупый котик - это компьютерная мышь.","哈哈哈，傻猫咪，这是电脑的老鼠啦 （鼠标）","哈哈哈，傻貓咪，這是電腦的老鼠啦 （鼠標）","オモロ猫ども、これってパソコンのマウスだよ。"));
			Rows.Add(new ItemsRow("catalog_39","carrot","Kids, eat your vegetables.","Niños, coman sus verduras.","Les enfants, mangez cinq fruits et légumes par jour.","Crianças, comam suas verduras!","Дети, кушайте овощи.","小朋友要多吃蔬菜。","小朋友要多吃蔬菜。","お子ちゃまもちゃんと野菜だべよう。"));
			Rows.Add(new ItemsRow("catalog_40","triforce","Well excuse me, Princess!","Pues, ¡perdone usted, princesa!","Excuuuuuuse-moi, Princesse !","Com licença, princesa!","Тогда извините меня, принцесса!","真是抱歉了，公主殿下！","真是抱歉了，公主殿下！","失礼しました、お嬢様！"));
			Rows.Add(new ItemsRow("catalog_41","poison","Be careful around that, it's really dangerous.","¡Con cuidado! Esta sustancia es muy peligrosa.","Mieux vaut faire attention, c'est une substance dangereuse.","Ugh, cuidado com isso aí, é muito perigoso!","Осторожно! Это действительно опасная штука.","小心哦！这可是很危险的东西。","小心哦！這可是很危險的東西。","気を付けろ！ドクはキケン。"));
			Rows.Add(new ItemsRow("catalog_42","cat coin","I think this is a Koban, an old Japanese coin.","Creo que esto es un Koban, una vieja moneda japonesa.","Je crois que c'est un Koban, une pièce japonaise ancienne.","Eu acho que isso é um Koban, uma moeda antiga japonesa.","Я думаю, что это кобан — древняя японская монета.","可能是一枚Koban, 日本旧时的硬币。","可能是一枚Koban, 日本舊時的硬幣。","豚に真珠、ニャンコに小判"));
			Rows.Add(new ItemsRow("catalog_43","pick-axe","Famous item used to spelunk.","Objeto famoso usado en la espeleología.","Un objet bien connu utilisé en spéléologie.","Um item famoso usado na espeleologia.","Известный предмет, используемый в спелеологии.","洞穴探险时的必备道具。","洞穴探險時的必備道具。","洞窟探検グッズで有名。"));
			// Index 43. Its name string also appears on catalog_147, which is harmless because
			// lookups go by position, not by name.
			Rows.Add(new ItemsRow("catalog_44","robot","Is this a toy or does this belong to a mad scientist?","¿Es un juguete o le pertenece a un científico loco?","Jouet ou création de savant fou ?","Isso é um brinquedo ou pertence a um cientista maluco?","Это игрушка или это принадлежит сумасшедшему ученому?","玩具还是什么疯狂科学家的产物？","玩具還是什麼瘋狂科學家的產物？","マッドサイエンティストの作品だったり、オモチャだったりして。"));
			Rows.Add(new ItemsRow("catalog_45","cat collar","I think this is for dogs, not cats.","Creo que este collar es para perros, no para gatos.","Je crois que c'est pour les chiens, pas les chats.","Eu acho que isso é para cachorros, não para gatos.","Я думаю, что это для собак, а не для котиков.","貌似这是狗项圈，猫咪不能带。","貌似這是狗項圈，貓咪不能帶。","犬の首場だろう！"));
			Rows.Add(new ItemsRow("catalog_46","key","This key is too big for a door.","Esta llave es muy grande para una puerta.","Cette clé est trop grande pour une porte.","Essa chave é meio grande para uma porta.","Этот ключ слишком большой для двери.","对于门来说过大的钥匙。","對於門來說過大的鑰匙。","ドアの鍵にしては大きすぎるにゃー。"));
			Rows.Add(new ItemsRow("catalog_47","bone","Kitty, you are not fooling anybody, you are not a dog.","Gatito, no estás engañando a nadie, no eres un perro.","Chaton, tu ne trompes personne, tu n'es pas un chien.","he ","Котик, не обманывай меня, ты не собачка.","猫猫你别骗人了，没人相信你是狗狗。","貓貓你別騙人了，沒人相信你是狗狗。","猫が犬カブルってフザケンナ。"));
			Rows.Add(new ItemsRow("catalog_48","8 ball","Can't tell if it is a magic 8-ball or regular one.","No sé si es una bola 8 mágica o una normal.","Je ne sais pas s'il s'agit d'une boule magique ou si elle est normale.","Não consigo dizer se é uma bola 8 mágica ou uma normal.","Не знаю, это шар для предсказаний или бильярда?","不知道是魔法8号球还是普通台球。","不知道是魔法8號球還是普通台球。","マジック八っつボールだと思ったらビリアードかも。"));
			Rows.Add(new ItemsRow("catalog_49","isaac","The resemblance is uncanny!","¡El parecido es sorprendente!","La ressemblance est surprenante !","Igualzinho, cuspido e escarrado! Pera, não é cuspido e encarnado? Ou seria... erm, esculpido em carrara?","Поразительное сходство!","真是特别像！","真是特別像！","にっ、似てるぅ〜！"));
			Rows.Add(new ItemsRow("catalog_50","red sock","Just one sock! Where is the other one?","¡Un calcetín! ¿Dónde está el otro?","Une chaussette ! Où se trouve l'autre ?","Só uma meia! Onde estará a outra?","А где второй носок?","一只袜子！另外一只哪去了？","一隻襪子！另外一隻哪去了？","一足じゃあ。。。"));
			Rows.Add(new ItemsRow("catalog_51","blue sock","OMG! It found a red one and blue one.","¡Encontró uno azul y uno rojo!","OMG ! Il en a trouvé une rouge et une bleue.","UOU! Encontrei uma vermelha e uma azul!","ОМГ! Он нашел один красный и один синий носки.","找到一只蓝色的和一只红色的。","找到一隻藍色的和一隻紅色的。","スゴッ！色違い分かるんだ。"));
			Rows.Add(new ItemsRow("catalog_52","dead bird","This looks like a dead bird, but it is actually a character from The Balloons.","Parece un pájaro muerto pero es un personaje de nuestro otro juego The Balloons.","Ca ressemble à un oiseau mort, mais il s'agit d'un autre personnage du jeu The Balloons. ","Isso meio que parece um pássaro morto, mas na verdade é um personagem do nosso jogo The Balloons.","Похоже на дохлую птичку, но на самом деле это еще один персонаж игры The Balloons.","虽然看起来像只死鸟，其实是我们的游戏“The Balloons\" 里面另一个角色。","雖然看起來像隻死鳥，其實是我們的遊戲“The Balloons\" 裡面另一個角色。","小鳥さんは死んでるようで、実はThe Baloonsのキャラクターだったりして。"));
			Rows.Add(new ItemsRow("catalog_53","axe","... And my axe!","... ¡Y mi hacha!","...et ma hache!","... E meu machado!","...И мой топор!","...我的斧子！","...我的斧子！","。。。アックス見っけ！"));
			Rows.Add(new ItemsRow("catalog_54","toy boat","It is a toy but if you make it bigger it could be a real boat.","Es un juguete pero si lo hicieras crecer podría funcionar como un barco de verdad.","C'est un jouet, mais si tu pouvais l'agrandir, il ressemblerait à un vrai.","É um brinquedo, mas se o fizer crescer, poderia funcionar como um barco de verdade.","Это игрушка, но если ее увеличить, она могла бы быть настоящей лодкой.","虽然是玩具，但如果吹大的话和真船一样好使。","雖然是玩具，但如果吹大的話和真船一樣好使。","オモチャサイズでなかったら乗れるだろう。"));
			Rows.Add(new ItemsRow("catalog_55","cat","... another cat?","... ¿un gato?","... un autre chat ?","... um outro gato?","...ещё один котик?","... 又一只猫?","... 又一隻貓?","え。。。もう一匹？"));
			Rows.Add(new ItemsRow("catalog_56","pokeball","Gotta collect 'em all!","¡Coleccionalos a todos!","Attrapez-les tous !","Temos que pegar!","Собери их всех!","要全部都集齐！","要全部都集齊！","ゲットだ！ニャーだぜぇ～☆"));
			Rows.Add(new ItemsRow("catalog_57","skyrim helmet","Fus Ro MEOW!","Fus Ro MEOW!","Fus Ro MIAOU !","Fus Ro MIAU!","Фус Ро МЯУ!","Fus Ro 喵！","Fus Ro 喵！","スカイレメット"));
			Rows.Add(new ItemsRow("catalog_58","soda can","It's just a soda can and it is empty.","Sólo es la lata de un refresco y está vacía.","Ce n'est qu'une canette, et vide de surcroit.","É só uma lata de refrigerante e está vazia.","Это просто бутылка газировки и она пуста.","碳酸饮料罐，不过已经空了。","碳酸飲料罐，不過已經空了。","すっからカンカン。"));
			Rows.Add(new ItemsRow("catalog_59","shoe","One shoe... that's useless. ","Un zapato, inútil.","Une chaussure... inutile.","Um sapato... inútil.","Одна туфелька... никуда не годится.","一只鞋子... 没用。","一隻鞋子... 沒用。","一足だけじゃあ使えない。"));
			Rows.Add(new ItemsRow("catalog_60","mail stamp","I wonder if people still use things like this.","Me pregunto si las personas siguen usando cosas así.","Je me demande si ça sert toujours.","Me pergunto se as pessoas ainda usam esse tipo de coisa.","Интересно, а люди всё еще их используют?","不知道还有没有人在用。","不知道還有沒有人在用。","今の年賀状にほとんどプリントされているようだ。"));
			Rows.Add(new ItemsRow("catalog_61","green snake","I'm not touching that. ","No voy a tocar eso.","Je refuse d'y toucher.","Eu não vou encostar nisso aí não.","Я к этому не прикоснусь.","我可不想碰它。","我可不想碰它。","ニョロニョロッピ～。"));
			Rows.Add(new ItemsRow("catalog_62","purple snake","Another snake! What is it with you and snakes?","¡Otra serpiente! ¿Qué te traes con las serpientes?","Encore un serpent ! C'est quoi ton problème ?","Uma outra cobra! Qual é o seu problema com cobras?","Еще одна змея! Ну что у тебя с ними?","又一条蛇?! 蛇到底有什么好啊？","又一條蛇?! 蛇到底有什麼好啊？","愛蛇かよ！なんでやんね"));
			Rows.Add(new ItemsRow("catalog_63","dragon ball","Perfect, I just need 6 more.","Perfecto, sólo me faltan 6 más.","Parfait ! Plus que six.","Perfeito, agora só preciso de mais 6!","Отлично, мне нужно ещё 6.","酷，就差6个了。","酷，就差6個了。","あと六つ。。。"));
			Rows.Add(new ItemsRow("catalog_64","fan","That's nice, it was getting really hot in here.","Oh, gracias. Se estaba poniendo muy caliente en esta habitación.","Oh, c'est gentil. Il commençait à faire chaud ici.","Ah, obrigado! Seu cômodo estava muito quente.","Спасибо, тут было действительно жарко.","太感谢了。刚觉得房间变热了呢。","太感謝了。剛覺得房間變熱了呢。","ありがたいことに涼しくなってキモチイ。"));
			// Inner double quotes are escaped with a backslash in every column. An unescaped quote
			// would end the string literal early and break the whole call.
			Rows.Add(new ItemsRow("catalog_65","art poster","A painting from the famous painter \"Pablo Picatzo\".","Una pintura del famoso pintor \"Pablo Gatasso\".","Un tableau du peintre célébre \"Pablo Pichatsso\".","Uma pintura do famoso pintor \"Pablo Gatasso\"","Картина знаменитого художника \"Пабло Пикотсо\".","著名画家 \"巴勃罗·毕喵索“的作品。","著名畫家 \"巴勃羅·畢喵索“的作品。","ニャブロ・ピカソの名画"));
			Rows.Add(new ItemsRow("catalog_66","luchador mask","A luchador mask!","¡Una máscara de luchador!","Une masque de \"lu-chat-dor\" !","Uma máscara de \"luchador\"!","Маска борца!","墨西哥摔角手的面具！","墨西哥摔角手的面具！","ルチャドール仮面！"));
			Rows.Add(new ItemsRow("catalog_67","lava lamp","A transparent electric lamp containing a viscous liquid in which a brightly colored waxy substance is suspended, rising and falling in irregular and constantly changing shapes.","Una lámpara eléctrica transparente que contiene un líquido viscoso en el cuál está suspendida una cera de color que sube y baja de formas cambiantes e irregulares.","Une lampe éléctrique transparente qui contient un liquide visqueux dans lequel se trouve de la cire colorée en suspension, qui monte et descend en changeant constamment de forme.","Uma luminária elétrica e transparente contendo um líquido viscoso em que uma substância oleosa é suspensa, subindo e descendo e constantemente mudando de formas.","Прозрачная электрическая лампа с вязкой жидкостью, в которой окрашенный воск принимает разнообразные причудливые формы.","透明电灯，其中鲜艳蜡状的粘性液体会上升和不规则的变化形状。","透明電燈，其中鮮豔蠟狀的粘性液體會上升和不規則的變化形狀。","電球で光らせた色鮮やかなリキッドの中にボヨ〜ンとワックスが浮いたり、沈んだりして形を変えてゆく。"));
			Rows.Add(new ItemsRow("catalog_68","mother alien","Just a regular alien psychic invader.","Sólo es un alien invasor psíquico. ","Un simple envahisseur alien.","Apenas um invasor alienígena.","Обычный инопланетный захватчик-телепат.","一只普通来侵略地球的变态外星人。","一隻普通來侵略地球的變態外星人。","普通に超能力宇宙インベーダー"));
			Rows.Add(new ItemsRow("catalog_69","underpants","I really hope these belong to me.","De verdad espero que sean míos.","... j'espère que ce sont les miens.","Eu espero que isso seja meu.","Очень надеюсь, что это мои.","真希望不是我的。","真希望不是我的。","このパンツは自分のだと思いたい。"));
			Rows.Add(new ItemsRow("catalog_70","glass","A glass of water.","Un vaso de agua.","Un verre d'eau.","Um copo d'água.","Стакан воды.","一杯白开水。","一杯白開水。","お水コップ。"));
			Rows.Add(new ItemsRow("catalog_71","knife","This knife is used to cut fancy meat.","Este cuchillo se usa para cortar carne fina.","Un couteau à viande.","Essa faca é usada para cortar carne refinada.","Нож для дорогого мяса.","用来切高级牛排肉。","用來切高級牛排肉。","グルメお肉を切るためのナイフ。"));
			Rows.Add(new ItemsRow("catalog_72","fork","An implement with two or more prongs used for lifting food to the mouth or holding it when cutting.","Una herramienta con dos o más picos usados para levantar comida a la boca o mantenerla mientras es cortada.","Un outil à deux dents ou plus, utilisé pour porter la nourriture à la bouche ou la maintenir pour la couper.","Uma ferramenta com uma ou mais pontas usada para levantar a comida para a boca ou segura-la enquanto se corta.","Приспособление с двумя или более остриями, которое используют для того, чтобы донести еду ко рту или придержать ее для нарезки.","用来把食物送到嘴巴里的两到三尖的工具。","用來把食物送到嘴巴里的兩到三尖的工具。","一本以上のとげがついたおはしのような物。"));
			Rows.Add(new ItemsRow("catalog_73","purple lamp","I don't think this lamp works.","Creo que esa lámpara ni sirve.","Je crois que cette lampe ne fonctionne plus.","Eu não acho que essa lâmpada funciona direito.","Не думаю, что эта лампа работает.","貌似坏掉了。","貌似壞掉了。","電球を交換しなっくちゃ。"));
			Rows.Add(new ItemsRow("catalog_74","chest","Do you also have the key to the chest?","¿También traes la llave del cofre?","Et où se trouve la clé ?","Você também tem a chave deste baú?","А ключик к сундуку у тебя тоже есть?","你把开箱的钥匙带来了吗？","你把開箱的鑰匙帶來了嗎？","カギがあればいいけど"));
			Rows.Add(new ItemsRow("catalog_75","phonograph","Is this grandpa's iPod?","¿Es el iPod de mi abuelo?","Est-ce que c'est l'Ipod de mon grand père ?","Esse é o iPod do vovô?","Это дедушкин iPod?","这是我爷爷的mp3吗？","這是我爺爺的mp3嗎？","おじいさんのアイポッドか？"));
			Rows.Add(new ItemsRow("catalog_76","book ninja cat","Good read about ninjas and cats.","Una buena lectura sobre gatos y ninjas.","Un bon livre sur les chats et les ninjas.","Uma boa leitura sobre gatos e ninjas.","Интересная история про котов и ниндзя.","一本关于猫咪和忍者的好书。","一本關於貓咪和忍者的好書。","ネコニンジュツのいい話。"));
			Rows.Add(new ItemsRow("catalog_77","book spells","Every good wizard needs one of these.","Todo buen mago necesita uno de éstos.","Tout bon magicien en a besoin.","Todo mago que se preze precisa ler um destes.","Каждому хорошему волшебнику нужна такая.","好的魔术师都要买上一本。","好的魔術師都要買上一本。","魔法使いには必要な本だもん。"));
			Rows.Add(new ItemsRow("catalog_78","book obey","There's no way around that.","No me queda de otra.","Je n'ai d'autre choix que d'obéïr.","Não há como fugir disso.","Без альтернатив.","我貌似没别的选择。","我貌似沒別的選擇。","しょうがニャい。"));
			Rows.Add(new ItemsRow("catalog_79","book life tips","From the author of \"Obey your cat\".","Del mismo autor de \"Obedece a tu gato\".","Du même auteur que \"Obéïr à son chat\".","Do mesmo autor de \"Obedeça o seu gato\". ","От автора \"Подчинись своему коту\"","“服从你的猫咪” (Obey your cat)同一作者","“服從你的貓咪” (Obey your cat)同一作者","「ネコに下がレ」を書いた作者より「人生アドバイス」"));
			Rows.Add(new ItemsRow("catalog_80","laundry basket","You can use this thing to catch stuff.","También lo puedes usar para atrapar cosas.","On peut aussi l'utiliser pour attraper des choses.","Dá pra usar isso para pegar coisas.","Можно использовать для ловли чего-либо.","也可以用来捕捉别的东西。","也可以用來捕捉別的東西。","入れ物としていろいろセンタクできる"));
			Rows.Add(new ItemsRow("catalog_81","cereal box","Good for breakfast!","¡Parte de un desayuno saludable!","Pour un bon petit-déjeuner !","Ótimo para um café da manhã saudável.","Отличный завтрак!","健康早餐的必备品！","健康早餐的必備品！","朝飯ピッタシ"));
			Rows.Add(new ItemsRow("catalog_82","action figure","MISB (Mint in Sealed Box)","Jamás sacado del empaque.","Jamais sortie de sa boîte !","Novinho em folha!","Новый, не распаковывался.","从来没有从包装盒拆出来过。","從來沒有從包裝盒拆出來過。","(MISB)新品未開封"));
			Rows.Add(new ItemsRow("catalog_83","magic ball","My outcome doesn't look very favorable.","Parece que mi futuro no es favorable.","Mon futur n'a pas l'air très brillant.","Meu futuro não parece muito brilhante.","Кажется, мое будущее не безоблачно.","貌似我的未来会很坎坷。","貌似我的未來會很坎坷。","こっちの占いは不幸だったけど自分でやる？"));
			Rows.Add(new ItemsRow("catalog_84","orange snake","Hey kitty, for real, what's with you and snakes?","Oye gatito, en serio, ¿por qué tantas serpientes?","Chaton, franchement, pourquoi tant de serpents ?","Gatinho, de verdade, qual o seu problema com cobras?","Эй, котик, ну в самом деле, что у тебя со змеями?","猫猫你告诉我，怎么这么多蛇？","貓貓你告訴我，怎麼這麼多蛇？","ドンダケ〜！さわらんどこう。"));
			Rows.Add(new ItemsRow("catalog_85","blanket","Nice blanket.","Un bonito cobertor.","Une bonne couverture.","Um belo cobertor.","Отличное одеяльце.","很漂亮的床单。","很漂亮的床單。","モコモコひざかけ"));
			Rows.Add(new ItemsRow("catalog_86","knife 2","Just don't get any funny ideas.","Oye, no intentes nada raro.","Ne te fais pas d'idées.","Não pense em fazer nada bizarro com isso.","Давай-ка без глупостей.","喂喂，这可不是闹着玩的。","喂喂，這可不是鬧著玩的。","悪さに使わないよね？"));
			Rows.Add(new ItemsRow("catalog_87","shadow ball","This creature lurks the shadows.","Esta creatura se mueve en las sombras.","Une créature qui se tapit dans l'ombre.","Essa criatura se move sorrateiramente pelas sombras.","Это существо прячется в тенях.","在暗处活动的小生物。","在暗處活動的小生物。","影に住むスス太郎"));
			Rows.Add(new ItemsRow("catalog_88","warning triangle","It's just a sticker, don't worry.","Sólo es una estampa, no te preocupes.","Ce n'est qu'un autocollant, pas de souci.","É só um adesivo, não se preocupe.","Всего лишь наклейка, не волнуйся.","不过是贴纸，别担心。","不過是貼紙，別擔心。","コーン太郎シール"));
			Rows.Add(new ItemsRow("catalog_89","christmas lights","Just some lights for the dark room.","Luces para iluminar este cuarto oscuro.","Quelques lumières pour une pièce sombre.","Só umas luzinhas para um quarto escuro.","Свет для освещения темной комнаты.","照亮房间的小灯泡们。","照亮房間的小燈泡們。","オシャレな電球でお部屋を明るくしようと。"));
			Rows.Add(new ItemsRow("catalog_90","clock","A broken clock is right twice a day.","Un reloj roto da la hora exacta al menos dos veces al día.","Même une pendule cassée donne l'heure deux fois par jour.","Um relógio quebrado te dá a hora certa ao menos duas vezes por dia.","Сломанные часы показывают точное время 2 раза в день.","坏掉的闹钟每天能走对两次。","壞掉的鬧鐘每天能走對兩次。","壊れた時計はい一日に二回時間を知らせる。"));
			Rows.Add(new ItemsRow("catalog_91","swing","A mini swing, how fun!","un columpio pequeño, qué divertido.","Une petite balançoire, c'est amusant !","Oooooh, um balancinho!! Que divertido!","Мини-качели, вот это веселье!","小秋千好好玩。","小鞦韆好好玩。","楽しいミニブランコ！"));
			Rows.Add(new ItemsRow("catalog_92","radio","This radio is stuck in the same music station, they always play pop from the 80s.","Esta radio está atorada en la misma estación, siempre ponen música pop de los 80s.","Cette radio est coincée sur la même station, celle qui ne joue que de la pop des années 80.","Essa rádio está presa na mesma estação, e sempre tocam músicas pop dos anos 80.","Радио настроено только на одну радиостанцию с музыкой 80-х.","这个坏掉的收音机只能播一个80年代流行乐的电台。","這個壞掉的收音機只能播一個80年代\u200B\u200B流行樂的電台。","このラジオ、八十年代曲のみ。"));
			Rows.Add(new ItemsRow("catalog_93","art poster 2","I wonder what kind of music this record plays?","Me pregunto qué tipo de música habrá en este disco.","Je me demande quel genre de musique ils jouent.","Que tipo de música há nesse disco?","Интересно, что это за музыка?","不知道会播放什么样的音乐呢？","不知道會播放什麼樣的音樂呢？","謎のレコード"));
			Rows.Add(new ItemsRow("catalog_94","party hat","PARTY!!!","¡¡FIESTA!!","C'EST LA FETE !","É RITMO DE FESTA!!","ВЕЧЕРИНКА!!!","开聚会啦！","開聚會啦！","パーティー！"));
			Rows.Add(new ItemsRow("catalog_95","toy castle","A toy castle.","Un castillo de juguete.","Un jouet en forme de château.","Um castelo de brinquedo.","Игрушечный замок.","一个玩具城堡。","一個玩具城堡。","オモチャの大城"));
			Rows.Add(new ItemsRow("catalog_96","snail","Oh, you found the hidden snail!","¡Encontraste al caracol escondido!","Tu as trouvé l'escargot caché !","Ah, você encontrou o caracol escondido!","О, ты нашел спрятанную улитку!","找到了一只藏起来的蜗牛！","找到了一隻藏起來的蝸牛！","かくれてたカタツムリ見つけた！"));
			Rows.Add(new ItemsRow("catalog_97","night light","Are you afraid of the dark?","¿Le temes a la oscuridad?","Est-ce que tu as peur du noir ?","Você tem medo do escuro?","Ты боишься темноты?","害怕黑暗吗？","害怕黑暗嗎？","暗いと怖いのかい？"));
			Rows.Add(new ItemsRow("catalog_98","mirror","Nothing to see here, just a normal mirror.","No hay nada qué ver, sólo es un espejo normal.","Ce n'est qu'un miroir normal.","Nada diferente aqui, apenas um espelho normal.","Чего смотришь, это обычное зеркало.","没什么好看的，就是一面普通镜子。","沒什麼好看的，就是一面普通鏡子。","鏡にしか見えない。"));
			Rows.Add(new ItemsRow("catalog_99","tribal dude","An ancient warrior of a cat worshiper tribe.","Un antigüo guerrero de una tribu que adoraba gatos.","Un ancien guerrier d'une tribu qui adorait les chats.","Um antigo guerreiro de uma tribo que amava gatos.","Древний воин из племени, поклонявшегося котам.","一个热爱猫咪部落的古代战士。","一個熱愛貓咪部落的古代戰士。","なめんなよ猫賊(A reference to a hugely popular card game Namenayo Nameneko from the 80's involving cats in motorcycle gangs as well as meaning \"don't mess with the KleptoCats\", 'don't even try, pussy thiefs' and 'no tongue-in-cheek cat tribe'.）"));
			Rows.Add(new ItemsRow("catalog_100","pink creature","Oh, you found a hevafijdgeh.","Encontraste a hevafijdgeh.","Oh, un hevafijdgeh.","Ah, você encontrou hevafijdgeh","О, ты нашел хевафиджех.","你找到了一只hevafijdgeh。","你找到了一隻hevafijdgeh。","ヘドフィジデゲェ\u3000みぃ〜っけ☆"));
			Rows.Add(new ItemsRow("catalog_101","sea shell","You can't hear the sea in it. It's broken.","No se puede escuchar el mar en ella porque está rota.","Il est cassé, on ne peut plus entendre la mer.","Não dá pra ouvir o mar nela porque está quebrada.","Не слышно шума моря, ракушка сломана.","已经坏掉听不到大海声音的海螺。","已經壞掉聽不到大海聲音的海螺。","壊れた貝から海の音は聞こえない。"));
			Rows.Add(new ItemsRow("catalog_102","green creature","Just a cactus, with a face.","Sólo es un cactus, con cara.","Ce n'est qu'un cactus, avec un visage.","É só um cacto, com uma carinha.","Просто кактус с мордашкой.","一颗普通的，带脸的仙人掌。","一顆普通的，帶臉的仙人掌。","サボってない顔サボテン"));
			// The name keeps its trailing space exactly as written. The lookups here never compare
			// names, so it has no effect on them.
			Rows.Add(new ItemsRow("catalog_103","slingshot ","Slingshots should be considered as weapons.","Las resorteras deberían ser consideradas armas.","Les lance-pierres devaient être considerés comme des armes.","Estilingues deveriam ser considerados armas.","Рогатки должны быть приравнены к оружию.","弹弓也应该算是武器。","彈弓也應該算是武器。","パチンコもけっこうな武器になる。"));
			Rows.Add(new ItemsRow("catalog_104","onion","A dumpling... mmmm getting hungry.","Un dumpling.... mmmm, me está dando hambre.","Des oignons frits... il se fait faim.","Um bolinho.... mmmm, estou com fome.","Клецка... Что-то кушать хочется.","一个饺子...咕噜噜，我肚子开始叫了。","一個餃子...咕嚕嚕，我肚子開始叫了。","餃子にみせつけられたオニオン"));
			Rows.Add(new ItemsRow("catalog_105","die","A die to die for.","Un dado regular.","Un dé dément.","Um dado normal.","Умереть не встать.","普通的骰子。","普通的骰子。","チチんチンプイ"));
			Rows.Add(new ItemsRow("catalog_106","hole","The cat brought a hole for the floor. Yeah, that makes total sense. ","El gato trajo un agujero para el piso. Sí, eso tiene mucho sentido.","Le chat a apporté un trou pour le sol. Tout va bien.","O gato te trouxe um buraco para o chão. Aham, totalmente normal.","Котик принес дырку в полу. Да, теперь все прояснилось.","一只猫咪叼来了地板上的洞。这事儿真是经常会发生。","一隻貓咪叼來了地板上的洞。這事兒真是經常會發生。","床の穴を持ってきた。ヘコッ、そうっか。"));
			Rows.Add(new ItemsRow("catalog_107","dom2d","A little birdie called Dom.","Un pajarito llamado Dom.","Un petit oiseau appelé Dom.","Um passarinho chamado Dom.","Птичка по имени Дом.","叫做Dom的小鸟。","叫做Dom的小鳥。","ドムどり"));
			Rows.Add(new ItemsRow("catalog_108","hot sauce","If you couldn't tell by the demon in the bottle, it is spicy.","Si no te diste cuenta por el demonio en la portada, la salsa es muy picante.","Au cas où tu n'aies pas remarqué le démon sur la bouteille, c'est épicé.","Se você não perceber pelo demônio na embalagem, saiba que este molho é muito apimentado.","Если ты вдруг не заметил джина в бутылке, то предупреждаю, очень остро.","如果你没注意标签上的小恶魔，这个酱真的是超辣的。","如果你沒注意標籤上的小惡魔，這個醬真的是超辣的。","このボトルの見た目が中身の印だデビルカラ"));
			Rows.Add(new ItemsRow("catalog_109","moose","This moose is mini.","Este alce es muy pequeño.","Cet élan est très petit.","Esse alce é piquitico que só.","Это мини-лось.","真是一头很小的麋鹿。","真是一頭很小的麋鹿。","ミニムース"));
			Rows.Add(new ItemsRow("catalog_110","toaster","A machine built to toast bread.","Una máquina para tostar pan.","Une machine pour faire griller le pain.","Uma máquina feita para tostar pão.","Машина, созданная для поджаривания хлеба.","用来烤面包的的机器。","用來烤麵包的的機器。","パン焼き器"));
			Rows.Add(new ItemsRow("catalog_111","RensaVia","RensaVia dude, he likes to jump.","Es RensaVia, le gusta saltar.","C'est RensaVia, il aime sauter.","É o cara do RensaVia, parece que ele gosta de pular","МегаБорода, он любит прыгать.","是RensaVia，喜欢跳来跳去。","是RensaVia，喜歡跳來跳去。","高速ビゲマンはジャンプが好き"));
			// Rows catalog_112 to catalog_115 carry one sentence split over four descriptions, in
			// key order in each language column. They read correctly only when taken in that
			// sequence, so they must stay adjacent and in order.
			Rows.Add(new ItemsRow("catalog_112","H","If I...","Si yo...","Si je...","Se eu..","Если я...","如果我...","如果我...","もしも。。。"));
			Rows.Add(new ItemsRow("catalog_113","E","... just ...","... sólo ...","... pouvais juste...","..só...","...только...","...只...","...只...","。。。じゅんばんが。。。"));
			Rows.Add(new ItemsRow("catalog_114","L","... right ...","... un poco más ...","... les mettre...","...um pouco mais...","...правильно...","...再一点点...","...再一點點...","。。。合えば。。。"));
			Rows.Add(new ItemsRow("catalog_115","P","...order.","... orden.","...dans l'ordre.","...ordem.","...расставлю.","....命令。","....命令。","。。。読めるはず。"));
			Rows.Add(new ItemsRow("catalog_116","Dune","Forgotten child.","El hijo olvidado.","Le fils oublié.","Um filho abandonado.","Забытый ребенок.","被忘记的孩子。","被忘記的孩子。","捨て子"));
			Rows.Add(new ItemsRow("catalog_117","Pink Balloon","Another character from The Balloons.","Otro personaje del juego The Balloons.","Un autre personnage du jeu The Balloons","Um outro personagem do jogo The Balloons.","Еще один персонаж из игры The Balloons.","The Balloons游戏的另一个角色。","The Balloons遊戲的另一個角色。","またThe Baloonsのキャラクター"));
			Rows.Add(new ItemsRow("catalog_118","barrell","Do barrels roll?","¡Haz un rollo de barril!","DO A BARREL ROLL !","Dê uma pirueta!","Покатились?","酒桶会滚吗？","酒桶會滾嗎？","たるコロリする？"));
			Rows.Add(new ItemsRow("catalog_119","flan","Puddi puddi!","¡Puddi puddi!","Puddi, puddi !","Puddi puddi!!","Пудди-пудинг!","布丁，布丁！","布丁，布丁！","プリプリ！"));
			// Rows catalog_120 to catalog_123 give four short directions that follow on from one
			// another. As with other multi-row sets, their meaning depends on the keys staying
			// consecutive.
			Rows.Add(new ItemsRow("catalog_120","map 1","Above the lake.","Sobre el lago.","Au-dessus du lac.","Acima do lago.","Над озером.","在河流上方。","在河流上方。","池の上。"));
			Rows.Add(new ItemsRow("catalog_121","map 2","Below the mountains.","Debajo de las montañas.","Sous les montagnes","Abaixo das montanhas.","Под горами.","在山峰下面。","在山峰下面。","山下。"));
			Rows.Add(new ItemsRow("catalog_122","map 3","Just follow the trail.","Sólo sigue el camino.","Suis le chemin.","Apenas siga o caminho.","По дороге идущей вдаль.","继续沿着路走。","繼續沿著路走。","道なりに行け。"));
			Rows.Add(new ItemsRow("catalog_123","map 4","The X marks the spot.","La X marca el lugar.","Le trésor est caché sous le X.","O X marca o lugar.","Крестиком (Х) обозначено место.","目的地在X上。","目的地在X上。","✕が目印。"));
			Rows.Add(new ItemsRow("catalog_124","magnifying glass","You can use it to do research but most kids use it to burn ants.","La puede usar para hacer investigación pero la mayoría de los niños la usa para quemar hormigas.","On peut s'en servir pour faire des recherches, mais les enfants les utilisent pour griller des fourmis.","Dá pra usar isso para pesquisar, mas a maior parte das crianças a usa para queimar formigas.","Можно использовать его для опытов, но дети часто поджаривают им муравьев.","可以用在学术研究上，不过孩子们总拿它来烧蚂蚁。","可以用在學術研究上，不過孩子們總拿它來燒螞蟻。","研究に使えるけどアリンコ焼きにも便利。"));
			Rows.Add(new ItemsRow("catalog_125","alien skull","That doesn't look human, at all.","Eso no parece humano, para nada.","Ca n'a pas l'air humain du tout.","Isso não parece nem um pouco humano.","Вообще не похож на человеческий.","一点都不像人类的，一点都不。","一點都不像人類的，一點都不。","全然人に見えないなぁ。"));
			Rows.Add(new ItemsRow("catalog_126","377 label","377:B","377:B","377:B","377:B","377:B","377:B","377:B","３７７：B"));
			Rows.Add(new ItemsRow("catalog_127","plumbus","Everyone has a Plumbus in their home.","Todo mundo tiene un Plumbus en su casa.","Tout le monde a un Plumbus chez soi.","Todo mundo tem um Plumbus em sua casa.","У всех есть плюмбус дома.","每人家里都有一瓶Plumbus。","每人家裡都有一瓶Plumbus。","プルンバスは誰の家にもあるでしょう。"));
			Rows.Add(new ItemsRow("catalog_128","white creature","Is this an octopus or a cat?","¿Es un pulpo o un gato?","C'est un chat ou un poulpe ?","Isso é um polvo ou um gato?","Это осьминог или кот?","到底是只章鱼还是猫咪？","到底是只章魚還是貓咪？","タコネコ？？"));
			Rows.Add(new ItemsRow("catalog_129","flux capacitor ","It makes time travel possible.","Este aparato hace que los viajes en el tiempo sean posibles.","Cet appareil permet de voyager dans le temps.","Isso faz com que as viagens através do tempo sejam possíveis.","С ним возможны путешествия во времени.","时光穿梭不是梦。","時光穿梭不是夢。","これでタイムトラベルができる。"));
			Rows.Add(new ItemsRow("catalog_130","alien ship","I have no way to know if it is a real spaceship or just a toy.","No tengo manera de saber si es una nave de verdad o sólo un juguete.","Aucun moyen de savoir s'il s'agit d'un vrai vaisseau spatial ou d'un jouet.","Não tenho como saber se isso é uma nave de verdade ou só um brinquedo.","Без понятия, это игрушечный или настоящий космический корабль.","不知道是真的还是玩具。","不知道是真的還是玩具。","本物だか、オモチャなのか知る方法ない。"));
			Rows.Add(new ItemsRow("catalog_131","pyramid ","All-seeing eye on a pyramid.","Ojo que todo lo ve en una pirámide.","Un oeil qui voit tout sur une pyramide.","O olho que tudo vê numa pirâmide.","Всевидящий глаз на пирамиде.","金字塔上能看到一切的眼睛。","金字塔上能看到一切的眼睛。","ピラミッド見なくても見られてる。"));
			Rows.Add(new ItemsRow("catalog_132","anubis","A forgotten god.","Un dios olvidado.","Un dieu oublié.","Um deus esquecido.","Забытый Бог.","被忘记的神灵。","被忘記的神靈。","忘れられた神様。"));
			Rows.Add(new ItemsRow("catalog_133","pepe","The rarest of them all.","El más raro de todos.","Le plus rare de tous.","O mais raro de todos.","Самый редкий из всех.","怪胎中最古怪的。","怪胎中最古怪的。","最高にレアーなやつ。"));
			Rows.Add(new ItemsRow("catalog_134","space invader","An invader from space.","Un invasor del espacio.","Un envahisseur de l'espace.","Um invasor espacial.","Захватчик из космоса.","一个宇宙侵略者。","一個宇宙侵略者。","宇宙からのインベーダー。"));
			Rows.Add(new ItemsRow("catalog_135","llama","Hey kitty, you are naked!","Oye gatito, ¡estás desnudo!","Chaton, tu es nu !","Ei, gatinho, você está pelado!","Эй, котик, ты же без одежды!","嘿小猫咪，你没穿衣服！","嘿小貓咪，你沒穿衣服！","ニャンちゃん、すっぱだかだ！"));
			Rows.Add(new ItemsRow("catalog_136","poop","Pink poop, that doesn't look good.","Es popó color rosa, eso no se ve bien.","Du caca rose... ce n'est pas normal.","Cocô rosa, isso não parece bom.","Розовая какашка, выглядит не очень здорово.","粉色的便便看起来不太妙。","粉色的便便看起來不太妙。","ピンク色うんちはよくないかも。"));
			Rows.Add(new ItemsRow("catalog_137","waldo","You finally found him!","¡Por fin lo encontraste!","Le voilà enfin !","Finalmente você o encontrou!","Ты наконец-то нашел его!","终于找到了！","終於找到了！","やっと発見！"));
			Rows.Add(new ItemsRow("catalog_138","black charro","The Black Charro is part of our game Muertitos.","El Charro Negro es parte del juego Muertitos.","Le Charro Negro fait partie du jeu Muertitos.","O Charro Negro faz parte do nosso jogo Muertitos.","Черный Чарро - герой игры Muertitos.","Muertitos游戏中的Charro Negro。","Muertitos遊戲中的Charro Negro。","ブラック・チャローはMuertitosのゲームキャラ"));
			Rows.Add(new ItemsRow("catalog_139","pug","Stinky pug, always farting. Likes to smell dogs butts.","Pug apestoso, siempre se echa pedos. Le gusta oler traseros de perros.","Un carlin puant qui pète en continu. Il aime renifler l'arrière des autres chiens.","Um pug fedido e peidorreiro. Gosta de cheirar a bunda de outros cachorros.","Вонючка, всё время пукает. Любит нюхать собачьи зады.","臭臭的哈趴狗，总是放p。还喜欢闻其他狗狗的pp。","臭臭的哈趴狗，總是放p。還喜歡聞其他狗狗的pp。","このパグはいつもオナラプンプン、お尻クンクン。"));
			Rows.Add(new ItemsRow("catalog_140","brain","This brain is missing a piece.","A ese cerebro le falta un pedazo.","Il manque un morceau à ce cerveau.","Falta uma peça nesse cérebro.","Этому мозгу недостает кусочка.","这个脑子缺了一块。","這個腦子缺了一塊。","かじられてる！"));
			Rows.Add(new ItemsRow("catalog_141","experiment tube","Experiment RDVS{R<-","Experimento RDVS{R<-","Experiment RDVS{R<-","Experimento RDVS{R<-","Эксперимент RDVS{R<-","RDVS{R<-试验。","RDVS{R<-試驗。","実験RDVS{R<-号"));
			Rows.Add(new ItemsRow("catalog_142","phone","That phone... so familiar.","Ese celular me parece familiar.","Ce téléphone... il m'est familier.","Esse celular... me parece tão familiar.","Тот телефон... такой знакомый.","这手机...好眼熟啊。","這手機...好眼熟啊。","この電話どこかで見たような。。。"));
			Rows.Add(new ItemsRow("catalog_143","shovel","Better than a sword for some knights.","Mejor que una espada para algunos caballeros.","Mieux qu'une épée pour certains chevaliers.","Melhor que uma espada para alguns cavaleiros.","Лучше, чем меч для некоторых рыцарей.","对某些战士比宝剑顺手。","對某些戰士比寶劍順手。","ある騎士にとって剣より役に立つ。"));
			Rows.Add(new ItemsRow("catalog_144","cap america shield","Look at me, I'm the captain now!","¡Mírame a mí, ahora yo soy el capitán!","Maintenant c'est moi le capitaine !","Olha só, eu sou o capitão agora!","Посмотри на меня, теперь я капитан!","快看，我现在是队长啦！","快看，我現在是隊長啦！","見てて、僕がキャップテン！"));
			Rows.Add(new ItemsRow("catalog_145","celleste","Celleste might be escaping some space bugs.","Celleste podría estar escapando de algunos insectos espaciales.","Celleste cherche sans doute à échapper à des insectes de l'espace.","Celleste poderia estar escapando de alguns insetos espaciais.","Селеста, возможно, в бегах от космических жуков.","Celleste可能正在躲避宇宙虫们的追捕。","Celleste可能正在躲避宇宙蟲們的追捕。","宇宙虫から逃げるセレスト。"));
			Rows.Add(new ItemsRow("catalog_146","kaiju","This monster wants to destroy the city.","Este monstruo quiere destruir la ciudad.","Ce monstre veut détruire la ville.","Este monstrengo quer destruir a cidade.","Этот монстр хочет уничтожить город.","这个怪兽想摧毁城市。","這個怪獸想摧毀城市。","このかいじゅうは街をおそいたがる。"));
			// Same name string as catalog_44. Names need not be unique because every lookup
			// resolves by key position rather than by name.
			Rows.Add(new ItemsRow("catalog_147","robot","This robot is trying to stop the monster.","Este robot está tratando de detener al monstruo.","Ce robot essaie d'arrêter le monstre.","Este robô está tentando parar o monstro.","Этот робот пытается остановить монстра.","这个机器人想阻止怪兽。","這個機器人想阻止怪獸。","このロボットはかいじゅうを止めたがる。"));
			Rows.Add(new ItemsRow("catalog_148","magic stone","Magic stone that grants wishes, or so they say.","Piedra mágica que concede deseos, o eso dice la gente.","Une pierre magique qui exauce les voeux, ou du moins c'est ce qu'on en dit.","Uma pedra mágica que concede desejos, pelo menos é o que dizem por aí.","Магический камень исполняет желания, по крайней мере так говорят.","神奇的可以实现愿望的石头，至少传说这么写的。","神奇的可以實現願望的石頭，至少傳說這麼寫的。","魔法石に願い事を叶えさせてもらえる、とか聞いたけど。"));
			Rows.Add(new ItemsRow("catalog_149","irken sign","Symbol of a mighty alien race.","El estandarte de una raza de aliens muy fuerte.","Le symbole d'une race extraterrestre très puissante.","Símbolo de uma raça alienígena muito poderosa.","Символ могущественной расы пришельцев.","很强大的外星人一族代表。","很強大的外星人一族代表。","怪力な宇宙人のシンボルだ。"));
			Rows.Add(new ItemsRow("catalog_150","bateye","This creature... I see it in games all the time.","Esta criatura... La veo muy seguido en diferentes juegos.","Cette créature... je la vois dans beaucoup de jeux.","Essa criatura... Eu a vejo em jogos diferentes o tempo todo.","Это существо... я постоянно его вижу в играх.","这个生物我在其他游戏中老看见。","這個生物我在其他遊戲中老看見。","この生き物。。。よくゲームに出てくる。"));
			Rows.Add(new ItemsRow("catalog_151","star","Cute star :)","Una estrella muy linda :)","Une jolie étoile :)","Uma estrela fofinha :)","Милая звездочка :)","很可爱的一颗星星 :)","很可愛的一顆星星 :)","お星ちゃま（＾ｗ＾）"));
			Rows.Add(new ItemsRow("catalog_152","skyrim mark","We knew...","Lo sabíamos...","On le savait...","Nós sabíamos...","Мы знали...","我们就知道...","我們就知道...","知ってた。。。"));
			Rows.Add(new ItemsRow("catalog_153","boss key","This key looks important.","Esta llave parece muy importante.","Cette clé semble importante.","Esta chave parece importante.","Этот ключ кажется важным.","貌似很重要的钥匙。","貌似很重要的鑰匙。","大切そうなカギ"));
			Rows.Add(new ItemsRow("catalog_154","nightmare catcher","How curious. I could use one of those right about now.","Qué curioso. Ahorita me serviría mucho uno de ésos.","Curieux. Mais ça pourrait bien me servir en ce moment.","Que curioso... Eu poderia usar um desses em breve.","Заманчиво, мне бы пригодился один прямо сейчас","真是巧合。我碰巧需要一推这种东西。","真是巧合。我碰巧需要一推這種東西。","面白い。こんなの必要だった。"));
			Rows.Add(new ItemsRow("catalog_155","ghostbusters","Who you gonna call?","¿A quién le vas a hablar?","Qui allez-vous appeler ?","Quem você vai chamar?","Кому ты позвонишь?","你要打算叫谁？","你要打算叫誰？","どなたを呼ぶ？"));
			Rows.Add(new ItemsRow("catalog_156","hearthstone","This isn't shaped like a heart.","Esto no tiene forma de corazón.","Ca n'a pas la forme d'un coeur.","Isso não tem formato de coração.","Он не в форме сердца.","这明明不是心形的。","這明明不是心形的。","ハート型ちゃうね！"));
			Rows.Add(new ItemsRow("catalog_157","blue/red pill","You take the blue pill, the story ends. You take the red pill, you stay in Wonderland.","Si tomas la parte azul, la historia acaba. Si tomas la parte roja, te quedas en el país de las maravillas.","Prends la pilule bleue, et l'histoire prendra fin. Si tu pends la rouge, tu resteras au Pays des Merveilles.","Se você tomar a pílula azul, a história acaba. Se tomar a pílula vermelha, você fica no País das Maravilhas.","Выберешь синюю таблетку, история закончится. Выберешь красную таблетку, и я покажу, как глубока кроличья нора.","喝掉蓝色部分，故事会结束。喝掉红色部分，就留在仙境中。","喝掉藍色部分，故事會結束。喝掉紅色部分，就留在仙境中。","青い錠剤を選べばいつも通りの毎日が待っている。赤い錠剤を選べば、不思議の世界をお見せしよう。"));
			// Rows catalog_158 to catalog_161 list a sequence of directions and presses spread
			// over four consecutive keys. Each language column keeps the same split, so the
			// sequence reads in key order.
			Rows.Add(new ItemsRow("catalog_158","DDR arrow 1","up, up","arriba, arriba","haut, haut","cima, cima","вверх, вверх","上，上","上，上","上、上"));
			Rows.Add(new ItemsRow("catalog_159","DDR arrow 2","down, down","abajo, abajo","bas, bas","baixo, baixo","вниз, вниз","下，下","下，下","下、下"));
			Rows.Add(new ItemsRow("catalog_160","DDR arrow 3","left, right, left, right","izquierda, derecha, izquierda, derecha","gauche, droite, gauche, droite","esquerda, direita, esquerda, direita","влево, вправо, влево, вправо","左，右，左，右","左，右，左，右","左、右、左、右"));
			Rows.Add(new ItemsRow("catalog_161","DDR arrow 4","B, A, START","B, A, START","B, A, START","B, A, START","Б, А, СТАРТ","B, A, START","B, A, START","B,\u3000A,\u3000スタート"));
			// The 162nd Add, at index 161: the highest value rowIds can name. It matches the last
			// entry of both rowNames and rowIds.
			Rows.Add(new ItemsRow("catalog_162","flinthook","A space pirate's weapon of choice.","Arma de preferencia de un pirata espacial.","L'arme préférée des pirates de l'espace. ","A arma favorita de um pirata espacial.","Любимое оружие космических пиратов.","宇宙海贼最喜欢的武器。","宇宙海賊最喜歡的武器。","宇宙海賊が好む武器。"));
		}

		/// <summary>
		/// Reading this property creates the table on first use. Every later read returns the same
		/// object, so all callers share one Rows list.
		/// </summary>
		public static Items Instance { get { return NestedItems.instance; } }
		/// <summary>
		/// Holder class whose static field initializer runs the private constructor. The explicit
		/// empty static constructor stops the runtime from marking the type beforefieldinit.
		/// Initialization therefore happens at the first access to instance, not at some earlier
		/// point the runtime may choose. The runtime runs a type initializer once, so concurrent
		/// first reads still get a single Items.
		/// </summary>
		private class NestedItems { static NestedItems() { } internal static readonly Items instance = new Items(); }

		/// <summary>
		/// Resolves a text key such as "catalog_10". Enum.Parse returns the boxed
		/// rowIds.catalog_10, unboxing it to int gives 9, and Rows[9] is the Pirate Hat row. The
		/// row comes back typed as IGoogle2uRow for callers that work through IGoogle2uDB.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			// Stays null when the lookup is caught below, and that null is what the caller
			// receives after the error is logged.
			IGoogle2uRow rval = null;
			// Parsing and indexing share one try block, so an ArgumentException from either step
			// is handled by the single catch below.
			try {
				// Enum.Parse matches names case-sensitively, so "Catalog_10" fails. It also
				// accepts numeric text: "9" parses to value 9 and returns the same row as
				// "catalog_10". A parsed number with no list slot, such as "500", makes the list
				// indexer throw ArgumentOutOfRangeException. That exception derives from
				// ArgumentException, so it lands in the same handler.
				rval = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				// Catches ArgumentException and its subclasses. That covers an unknown name, an
				// empty string, a null string and a number outside 0 to 161. A null key
				// concatenates as an empty string, so the message then begins with the space. The
				// error goes to the Unity console, and execution continues with rval still null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			// Callers have to check for null: an unknown key yields null here rather than an
			// exception.
			return rval;
		}

		/// <summary>
		/// Skips parsing: the enum value converts straight to its index. For example,
		/// rowIds.catalog_162 gives 161, the last row. Expects one of the declared members, since
		/// only values 0 to 161 have a row.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow rval = null;
			try {
				// The cast yields only the member's integer value; no name check happens here. A
				// value made by casting an integer to rowIds is therefore used as is.
				rval = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return rval;
		}

		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but typed as ItemsRow, so callers get the concrete row
		/// without a cast. GetGenRow serves code that knows only IGoogle2uDB; this serves code that
		/// uses Items directly.
		/// </summary>
		public ItemsRow GetRow(rowIds in_RowID) {
			ItemsRow rval = null;
			try {
				// Example: rowIds.catalog_2 has value 1, so this returns the row added second, the
				// Fish entry.
				rval = Rows[(int)in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			// Null here means the handler above ran. A declared member yields a row as long as
			// Rows still holds its 162 constructed entries.
			return rval;
		}
		

		/// <summary>
		/// Text-key counterpart that returns ItemsRow. It accepts and rejects the same strings as
		/// GetGenRow(string), because both parse with Enum.Parse against rowIds and index Rows the
		/// same way.
		/// </summary>
		public ItemsRow GetRow(string in_RowString) {
			ItemsRow rval = null;
			try {
				// Example: "catalog_162" parses to 161 and returns the flinthook row.
				// "catalog_163" names no member, so Enum.Parse throws ArgumentException and the
				// method returns null.
				rval = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				// The message is identical to the one in GetGenRow(string), so a log line alone
				// does not show which text overload failed.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			// Null after any caught failure; otherwise the row at the parsed index.
			return rval;
		}
	}
}
