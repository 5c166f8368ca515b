using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Singleton table of the item catalogue, generated from a spreadsheet. Each row holds a key,
	/// an internal label and one description per language. The enum, rowNames and the Rows
	/// construction order are three parallel lists. They must stay in the same order, because every
	/// lookup turns an enum value straight into a list index.
	/// </summary>
	public sealed class items2 : IGoogle2uDB
	{
		/// <summary>
		/// Each member's underlying value is its position, starting at 0. So catalog_1 is 0 and
		/// catalog_108 is 107. A lookup casts this value to an int and uses it as the index into
		/// Rows. Inserting, removing or reordering a member without doing the same in the
		/// constructor would make lookups return the wrong item.
		/// </summary>
		public enum rowIds
		{
			catalog_1, // Row Object with key catalog_1
			catalog_2, // Row Object with key catalog_2
			catalog_3, // Row Object with key catalog_3
			catalog_4, // Row Object with key catalog_4
			catalog_5, // Row Object with key catalog_5
			catalog_6, // Row Object with key catalog_6
			catalog_7, // Row Object with key catalog_7
			catalog_8, // Row Object with key catalog_8
			catalog_9, // Row Object with key catalog_9
			catalog_10, // Row Object with key catalog_10
			catalog_11, // Row Object with key catalog_11
			catalog_12, // Row Object with key catalog_12
			catalog_13, // Row Object with key catalog_13
			catalog_14, // Row Object with key catalog_14
			catalog_15, // Row Object with key catalog_15
			catalog_16, // Row Object with key catalog_16
			catalog_17, // Row Object with key catalog_17
			catalog_18, // Row Object with key catalog_18
			catalog_19, // Row Object with key catalog_19
			catalog_20, // Row Object with key catalog_20
			catalog_21, // Row Object with key catalog_21
			catalog_22, // Row Object with key catalog_22
			catalog_23, // Row Object with key catalog_23
			catalog_24, // Row Object with key catalog_24
			catalog_25, // Row Object with key catalog_25
			catalog_26, // Row Object with key catalog_26
			catalog_27, // Row Object with key catalog_27
			catalog_28, // Row Object with key catalog_28
			catalog_29, // Row Object with key catalog_29
			catalog_30, // Row Object with key catalog_30
			catalog_31, // Row Object with key catalog_31
			catalog_32, // Row Object with key catalog_32
			catalog_33, // Row Object with key catalog_33
			catalog_34, // Row Object with key catalog_34
			catalog_35, // Row Object with key catalog_35
			catalog_36, // Row Object with key catalog_36
			catalog_37, // Row Object with key catalog_37
			catalog_38, // Row Object with key catalog_38
			catalog_39, // Row Object with key catalog_39
			catalog_40, // Row Object with key catalog_40
			catalog_41, // Row Object with key catalog_41
			catalog_42, // Row Object with key catalog_42
			catalog_43, // Row Object with key catalog_43
			catalog_44, // Row Object with key catalog_44
			catalog_45, // Row Object with key catalog_45
			catalog_46, // Row Object with key catalog_46
			catalog_47, // Row Object with key catalog_47
			catalog_48, // Row Object with key catalog_48
			catalog_49, // Row Object with key catalog_49
			catalog_50, // Row Object with key catalog_50
			catalog_51, // Row Object with key catalog_51
			catalog_52, // Row Object with key catalog_52
			catalog_53, // Row Object with key catalog_53
			catalog_54, // Row Object with key catalog_54
			catalog_55, // Row Object with key catalog_55
			catalog_56, // Row Object with key catalog_56
			catalog_57, // Row Object with key catalog_57
			catalog_58, // Row Object with key catalog_58
			catalog_59, // Row Object with key catalog_59
			catalog_60, // Row Object with key catalog_60
			catalog_61, // Row Object with key catalog_61
			catalog_62, // Row Object with key catalog_62
			catalog_63, // Row Object with key catalog_63
			catalog_64, // Row Object with key catalog_64
			catalog_65, // Row Object with key catalog_65
			catalog_66, // Row Object with key catalog_66
			catalog_67, // Row Object with key catalog_67
			catalog_68, // Row Object with key catalog_68
			catalog_69, // Row Object with key catalog_69
			catalog_70, // Row Object with key catalog_70
			catalog_71, // Row Object with key catalog_71
			catalog_72, // Row Object with key catalog_72
			catalog_73, // Row Object with key catalog_73
			catalog_74, // Row Object with key catalog_74
			catalog_75, // Row Object with key catalog_75
			catalog_76, // Row Object with key catalog_76
			catalog_77, // Row Object with key catalog_77
			catalog_78, // Row Object with key catalog_78
			catalog_79, // Row Object with key catalog_79
			catalog_80, // Row Object with key catalog_80
			catalog_81, // Row Object with key catalog_81
			catalog_82, // Row Object with key catalog_82
			catalog_83, // Row Object with key catalog_83
			catalog_84, // Row Object with key catalog_84
			catalog_85, // Row Object with key catalog_85
			catalog_86, // Row Object with key catalog_86
			catalog_87, // Row Object with key catalog_87
			catalog_88, // Row Object with key catalog_88
			catalog_89, // Row Object with key catalog_89
			catalog_90, // Row Object with key catalog_90
			catalog_91, // Row Object with key catalog_91
			catalog_92, // Row Object with key catalog_92
			catalog_93, // Row Object with key catalog_93
			catalog_94, // Row Object with key catalog_94
			catalog_95, // Row Object with key catalog_95
			catalog_96, // Row Object with key catalog_96
			catalog_97, // Row Object with key catalog_97
			catalog_98, // Row Object with key catalog_98
			catalog_99, // Row Object with key catalog_99
			catalog_100, // Row Object with key catalog_100
			catalog_101, // Row Object with key catalog_101
			catalog_102, // Row Object with key catalog_102
			catalog_103, // Row Object with key catalog_103
			catalog_104, // Row Object with key catalog_104
			catalog_105, // Row Object with key catalog_105
			catalog_106, // Row Object with key catalog_106
			catalog_107, // Row Object with key catalog_107
			catalog_108 // Row Object with key catalog_108
		}
		
		/// <summary>
		/// Row keys in the same order as rowIds, so rowNames[i] is the key of Rows[i]. For example,
		/// rowNames[0] is "catalog_1", which is the key of the first row added in the constructor.
		/// The comments here count rows from 1, while the array index counts from 0.
		/// </summary>
		public string[] rowNames = new string[] { 
			"catalog_1", // Row 1: Row Object with key catalog_1
			"catalog_2", // Row 2: Row Object with key catalog_2
			"catalog_3", // Row 3: Row Object with key catalog_3
			"catalog_4", // Row 4: Row Object with key catalog_4
			"catalog_5", // Row 5: Row Object with key catalog_5
			"catalog_6", // Row 6: Row Object with key catalog_6
			"catalog_7", // Row 7: Row Object with key catalog_7
			"catalog_8", // Row 8: Row Object with key catalog_8
			"catalog_9", // Row 9: Row Object with key catalog_9
			"catalog_10", // Row 10: Row Object with key catalog_10
			"catalog_11", // Row 11: Row Object with key catalog_11
			"catalog_12", // Row 12: Row Object with key catalog_12
			"catalog_13", // Row 13: Row Object with key catalog_13
			"catalog_14", // Row 14: Row Object with key catalog_14
			"catalog_15", // Row 15: Row Object with key catalog_15
			"catalog_16", // Row 16: Row Object with key catalog_16
			"catalog_17", // Row 17: Row Object with key catalog_17
			"catalog_18", // Row 18: Row Object with key catalog_18
			"catalog_19", // Row 19: Row Object with key catalog_19
			"catalog_20", // Row 20: Row Object with key catalog_20
			"catalog_21", // Row 21: Row Object with key catalog_21
			"catalog_22", // Row 22: Row Object with key catalog_22
			"catalog_23", // Row 23: Row Object with key catalog_23
			"catalog_24", // Row 24: Row Object with key catalog_24
			"catalog_25", // Row 25: Row Object with key catalog_25
			"catalog_26", // Row 26: Row Object with key catalog_26
			"catalog_27", // Row 27: Row Object with key catalog_27
			"catalog_28", // Row 28: Row Object with key catalog_28
			"catalog_29", // Row 29: Row Object with key catalog_29
			"catalog_30", // Row 30: Row Object with key catalog_30
			"catalog_31", // Row 31: Row Object with key catalog_31
			"catalog_32", // Row 32: Row Object with key catalog_32
			"catalog_33", // Row 33: Row Object with key catalog_33
			"catalog_34", // Row 34: Row Object with key catalog_34
			"catalog_35", // Row 35: Row Object with key catalog_35
			"catalog_36", // Row 36: Row Object with key catalog_36
			"catalog_37", // Row 37: Row Object with key catalog_37
			"catalog_38", // Row 38: Row Object with key catalog_38
			"catalog_39", // Row 39: Row Object with key catalog_39
			"catalog_40", // Row 40: Row Object with key catalog_40
			"catalog_41", // Row 41: Row Object with key catalog_41
			"catalog_42", // Row 42: Row Object with key catalog_42
			"catalog_43", // Row 43: Row Object with key catalog_43
			"catalog_44", // Row 44: Row Object with key catalog_44
			"catalog_45", // Row 45: Row Object with key catalog_45
			"catalog_46", // Row 46: Row Object with key catalog_46
			"catalog_47", // Row 47: Row Object with key catalog_47
			"catalog_48", // Row 48: Row Object with key catalog_48
			"catalog_49", // Row 49: Row Object with key catalog_49
			"catalog_50", // Row 50: Row Object with key catalog_50
			"catalog_51", // Row 51: Row Object with key catalog_51
			"catalog_52", // Row 52: Row Object with key catalog_52
			"catalog_53", // Row 53: Row Object with key catalog_53
			"catalog_54", // Row 54: Row Object with key catalog_54
			"catalog_55", // Row 55: Row Object with key catalog_55
			"catalog_56", // Row 56: Row Object with key catalog_56
			"catalog_57", // Row 57: Row Object with key catalog_57
			"catalog_58", // Row 58: Row Object with key catalog_58
			"catalog_59", // Row 59: Row Object with key catalog_59
			"catalog_60", // Row 60: Row Object with key catalog_60
			"catalog_61", // Row 61: Row Object with key catalog_61
			"catalog_62", // Row 62: Row Object with key catalog_62
			"catalog_63", // Row 63: Row Object with key catalog_63
			"catalog_64", // Row 64: Row Object with key catalog_64
			"catalog_65", // Row 65: Row Object with key catalog_65
			"catalog_66", // Row 66: Row Object with key catalog_66
			"catalog_67", // Row 67: Row Object with key catalog_67
			"catalog_68", // Row 68: Row Object with key catalog_68
			"catalog_69", // Row 69: Row Object with key catalog_69
			"catalog_70", // Row 70: Row Object with key catalog_70
			"catalog_71", // Row 71: Row Object with key catalog_71
			"catalog_72", // Row 72: Row Object with key catalog_72
			"catalog_73", // Row 73: Row Object with key catalog_73
			"catalog_74", // Row 74: Row Object with key catalog_74
			"catalog_75", // Row 75: Row Object with key catalog_75
			"catalog_76", // Row 76: Row Object with key catalog_76
			"catalog_77", // Row 77: Row Object with key catalog_77
			"catalog_78", // Row 78: Row Object with key catalog_78
			"catalog_79", // Row 79: Row Object with key catalog_79
			"catalog_80", // Row 80: Row Object with key catalog_80
			"catalog_81", // Row 81: Row Object with key catalog_81
			"catalog_82", // Row 82: Row Object with key catalog_82
			"catalog_83", // Row 83: Row Object with key catalog_83
			"catalog_84", // Row 84: Row Object with key catalog_84
			"catalog_85", // Row 85: Row Object with key catalog_85
			"catalog_86", // Row 86: Row Object with key catalog_86
			"catalog_87", // Row 87: Row Object with key catalog_87
			"catalog_88", // Row 88: Row Object with key catalog_88
			"catalog_89", // Row 89: Row Object with key catalog_89
			"catalog_90", // Row 90: Row Object with key catalog_90
			"catalog_91", // Row 91: Row Object with key catalog_91
			"catalog_92", // Row 92: Row Object with key catalog_92
			"catalog_93", // Row 93: Row Object with key catalog_93
			"catalog_94", // Row 94: Row Object with key catalog_94
			"catalog_95", // Row 95: Row Object with key catalog_95
			"catalog_96", // Row 96: Row Object with key catalog_96
			"catalog_97", // Row 97: Row Object with key catalog_97
			"catalog_98", // Row 98: Row Object with key catalog_98
			"catalog_99", // Row 99: Row Object with key catalog_99
			"catalog_100", // Row 100: Row Object with key catalog_100
			"catalog_101", // Row 101: Row Object with key catalog_101
			"catalog_102", // Row 102: Row Object with key catalog_102
			"catalog_103", // Row 103: Row Object with key catalog_103
			"catalog_104", // Row 104: Row Object with key catalog_104
			"catalog_105", // Row 105: Row Object with key catalog_105
			"catalog_106", // Row 106: Row Object with key catalog_106
			"catalog_107", // Row 107: Row Object with key catalog_107
			"catalog_108" // Row 108: Row Object with key catalog_108
		};

		/// <summary>
		/// Filled only by the private constructor, in enum order, so that
		/// Rows[(int)rowIds.catalog_N] is the row added N-th. The list is public and mutable.
		/// Adding, removing or inserting entries at run time shifts every later index, and then
		/// enum-based lookups no longer match their keys.
		/// </summary>
		public List<items2Row> Rows = new List<items2Row>();
		

		/// <summary>
		/// Private, so the only instance is the one built by the nested holder class. The order of
		/// the Add calls is the index contract: the first call becomes Rows[0], which
		/// rowIds.catalog_1 maps to. Each call passes the key, the internal label, then
		/// descriptions in this order: English, Spanish, French, Portuguese, Russian, Simplified
		/// Chinese, Traditional Chinese, Japanese. Keep both the argument order and the call order
		/// when editing.
		/// </summary>
		private items2()
		{
			Rows.Add(new items2Row("catalog_1","paw ","Are you kidding me? Did you walk on mud or something? Argh.","¿Es en serio? ¿Te metiste en lodo o algo similar? Aish.","Tu te fiches de moi ? T'as été marcher dans la boue ? Argh.","Você só pode estar de brincadeira! Você sambou na lama ou algo do tipo?","Да ну, серьёзно? Ты что, прогулялся по грязи? Гррр.","搞啥？你又跑去玩泥巴还是踩雨水了吗？噁。","搞啥？你又跑去玩泥巴還是踩雨水了嗎？噁。","マジかよ！泥道を歩いたのか？汚い。"));			
			Rows.Add(new items2Row("catalog_2","pony","I think I know this from a really strange cartoon about horses.","Creo que conozco este personaje de una caricatura rara sobre caballos.","Je crois que ce personnage sort d'un cartoon bizarre avec des chevaux.","Acho que conheço esse personagem de algum desenho sobre cavalos.","Знакомый персонаж, по-моему, он из странного мультика про лошадей.","貌似我认识这个在奇怪动画片里出现的马。","貌似我認識這個在奇怪動畫片裡出現的馬。","あの変な馬のアニメに出てたやつか。"));			
			Rows.Add(new items2Row("catalog_3","Saitama","This guy is OP, man.","Este tipo está OP.","Ce mec est OP.","Esse cara é muito OP.","Это человек - Один Удар.","这家伙是OP。","這傢伙是OP。","この男はオーピーマン。"));			
			Rows.Add(new items2Row("catalog_4","Zippo","Great! A lighter. Always handy.","¡Genial! Un encendedor. Siempre útil.","Génial, un briquet ! Ca sert toujours.","Legal, um isqueiro! Sempre útil.","Отлично! Зажигалка всегда пригодится!","酷！打火机总是很有用。","酷！打火機總是很有用。","ライター発見！焼くに立つだろう。(word play with \"come in handy\" also meaning \"stands up and burns\")"));			
			Rows.Add(new items2Row("catalog_5","Cuyo 1","I see you there little buddy.","Sí te veo, amiguito.","Je te vois, petit.","Te vejo aí, amiguinho.","Я тебя вижу, дружок.","我可以看见你哦小家伙。","我可以看見你哦小傢伙。","うまく隠れない、かわいいやつだ。"));			
			Rows.Add(new items2Row("catalog_6","Sanic","Gotta go fast! Follow your dreams.","¡Hay que ir velozmente! Sigue tus sueños.","J'ai failli attendre !","É preciso ir rápido!! Siga seus sonhos!","Поторопись! Следуй за своими мечтами.","速度要快！追逐你的梦想吧！","速度要快！追逐你的夢想吧！","急がなくちゃ！夢を追っかけよう。"));			
			Rows.Add(new items2Row("catalog_7","Weird bunny","Om nom nom nom!","¡Mmmm, qué rico!","On nom nom nom!","Om, nham nham nham!","Омномном!","咂咂，真是好吃啊！","咂咂，真是好吃啊！","ムシャムシャムシャ！"));			
			Rows.Add(new items2Row("catalog_8","hateye","I think that hat is looking at me.","Creo que el sombrero me está viendo.","Je crois que ce chapeau me regarde.","Eu acho que este chapéu está olhando para mim.","Мне кажется, что эта шляпа смотрит на меня.","这帽子怎么好像在盯着我看。","這帽子怎麼好像在盯著我看。","帽子に見られているような気がする。"));			
			Rows.Add(new items2Row("catalog_9","Guardian 1","You are checking on me, aren't you?","Me estás vigilando, ¿verdad?","Tu me surveilles, n'est-ce pas ?","Você está me vigiando mesmo?","Ты присматриваешь за мной, верно?","你是在看守我吗？","你是在看守我嗎？","思った通り、様子見に着てくれてるんだな？"));			
			Rows.Add(new items2Row("catalog_10","Cage","What are you planning to do with that, kitty?","¿Qué piensas hacer con eso, gatito?","Qu'est-ce que tu comptes faire avec ça, chaton ?","O que você planeja fazer com isso, gatinho?","Что ты собираешься с этим делать, котик?","你拿这东西想干嘛，小猫猫？","你拿這東西想幹嘛，小貓貓？","ニャンコにはどう必要ある？"));			
			Rows.Add(new items2Row("catalog_11","sad berries","Why are the berries so sad?","¿Por qué las moras están tan tristes?","Pourquoi ces baies sont si tristes ?","Por que as amoras estão tão tristes?","Почему ягоды такие грустные?","为什么黑莓会伤心呀？","為什麼黑莓會傷心呀？","ベリーちゃん達どうして元気がないの？"));			
			Rows.Add(new items2Row("catalog_12","amnesia pills","... what is happening? I can't remember a thing.","... ¿Qué está pasando? No me acuerdo de nada.",".... qu'est-ce qui se passe ? Je me souviens de rien.","... o que está acontecendo? Eu não me lembro de nada.","...что происходит? Я ничего не помню.","发生什么事了？我啥都不记得了。","發生什麼事了？我啥都不記得了。","。。。何だ？何も思い出せない。"));			
			Rows.Add(new items2Row("catalog_13","nibbler's poop","It's poop from an alien, also called 'Dark Matter'.","Es popó de alien, también conocida como \"Materia Oscura\".","Le caca d'un alien, aussi connu sous le nom de matière noire.","É cocô de etê, também chamado de \"Matéria Escura\"","Какашки пришельцев, которые так же называются \"Темная Материя\".","外星人的便便，也被称为“黑暗物质”。","外星人的便便，也被稱為“黑暗物質”。","宇宙人のうんちは「ダークマター」とも呼ばれている。"));			
			Rows.Add(new items2Row("catalog_14","dude's carpet","It really ties the room together. ","Realmente armoniza la habitación.","Ca rend vraiment bien dans cette pièce.","Realmente cai bem no cômodo.","Он и правда задает стиль всей комнате.","放在这个房间真的很适合。","放在這個房間真的很適合。","これでお部屋がまとまった。"));			
			Rows.Add(new items2Row("catalog_15","tire","I'm really tired of these things.","Ya estoy cansado de estos objetos.","J'en pneu plus de ces objets.","Estou cansado destes objetos.","Верчусь как белка в колесе.","我一看这东西就累。","我一看這東西就累。","タイヤな体やんか。"));			
			Rows.Add(new items2Row("catalog_16","awesomenauts gold","Currency from an awesome world.","Es dinero de un mundo asombroso.","La monnaie d'un monde extraordinaire.","É dinheiro de um mundo incrível.","Валюта страны чудес.","一个了不起世界的钱币。","一個了不起世界的錢幣。","素敵な世界の通貨"));			
			Rows.Add(new items2Row("catalog_17","octocat","Distant relative of the famous Octocat.","Pariente lejano del famoso Octocat.","Un parent éloigné du célèbre Octocat.","Parente distante do famoso Octocat.","Дальний родственник знаменитого Октокота.","著名Octocat的远亲。","著名Octocat的遠親。","タコネコの親戚"));			
			Rows.Add(new items2Row("catalog_18","snake","Snakes. Why'd It Have To Be Snakes?","¿Serpientes? ¿Por qué tenían que ser serpientes?","Des serpents. Pourquoi toujours des serpents ?","Cobras. Por que cobras?","Змеи. Ну почему именно змеи?","蛇？为什么是蛇？","蛇？為什麼是蛇？","ヘビニョロ、いつまでもこれかよ。"));			
			Rows.Add(new items2Row("catalog_19","Guardian 2","I don't trust your silly face.","No confío en tu cara tonta.","Je me méfie de ce visage ridicule.","Não confio na sua cara tonta.","Я не доверяю твоей улыбочке.","你的蠢脸一点都不让人信服。","你的蠢臉一點都不讓人信服。","その変顔は信用できない。"));			
			Rows.Add(new items2Row("catalog_20","Mic","Don't you dare drop it.","No te atrevas a tirarlo.","Je t'interdis de le lâcher.","Não se atreva a derrubá-lo.","Только попробуй уронить.","你敢扔掉它试试。","你敢扔掉它試試。","マイク落とし禁止。"));			
			Rows.Add(new items2Row("catalog_21","Firewatch house","Henry, I can see you from here.","Henry, puedo verte desde aquí.","Henri, je te vois d'où je suis.","Henry, posso te ver daqui.","Генри, мне тебя видно отсюда.","Henry，我可以看见你。","Henry，我可以看見你。","見えてるぞ、ヘンリー。"));			
			Rows.Add(new items2Row("catalog_22","flying nimbus","Only someone with a pure heart can ride this cloud.","Sólo alguien de corazón puro puede montar esta nube.","Seul un homme au coeur pur peut chevaucher ce nuage.","Somente alguém de coração puro pode usar esta nuvem.","Только кто-то с чистым сердцем сможет оседлать это облако.","只有拥有纯洁心灵的人才可以驾驭这朵云。","只有擁有純潔心靈的人才可以駕馭這朵雲。","純正な心があれば乗れる。"));			
			Rows.Add(new items2Row("catalog_23","headcrab","Have you ever seen such a magnificent species? These 'crabs' can completely control their host's nervous system.","¿Habías visto especie tan magnífica? Estos 'cangrejos' pueden controlar el sistema nervioso de sus huéspedes completamente.","Tu as déjà vu quelque chose d'aussi magnifique ? Ces \"crabes\" peuvent prendre le contrôle total du système nerveux de leur hôte.","Já viu espécie tão magnífica? Estes \"caranguejos\" podem controlar totalmente o sistema nervoso de seus hospedeiros.","Ты когда-нибудь видел нечто подобное? Эти \"крабы\" могут полностью контролировать нервную систему своих носителей.","你看过这么棒的物种吗？这些“螃蟹”可以完全控制其他人的脑部神经。","你看過這麼棒的物種嗎？這些“螃蟹”可以完全控制其他人的腦部神經。","宿主動物に洗脳かけれるカニの種族。なんて素晴らしい生き物。"));			
			Rows.Add(new items2Row("catalog_24","alien baby","Awww, it's a girl!","Awwww, es una niña.","Ohhhhh ! C'est une fille !","Ohhhhh, é uma menina!","Оооо, это девочка!","哦呜呜，是个女孩。","哦嗚嗚，是個女孩。","きゃわいい～、女の子だ！"));			
			Rows.Add(new items2Row("catalog_25","day of the tentacle","A mutant monster and lab assistant.","Un monstruo y asistente de laboratorio.","Un monstre mutant et assistant de laboratoire.","Um monstro mutante e assistente de laboratório.","Монстр и лабораторный ассистент.","一个怪物和实验室助手。","一個怪物和實驗室助手。","変異体モーンスターにラボのアシスタント。"));			
			Rows.Add(new items2Row("catalog_26","frog","You done good, Mr. President. You done good.","Buen trabajo, Señor Presidente. Buen trabajo.","Vous avez fait du bon travail, monsieur le président, du très bon travail.","Bom trabalho, Senhor Presidente. Bom trabalho.","Отличная работа, господин Президент. Отличная работа.","干得好，总统先生，干的太棒了！","幹得好，總統先生，幹的太棒了！","ヨシヨシ、よくできましたね！ミスター・プレジデント"));			
			Rows.Add(new items2Row("catalog_27","eyeplant","It is looking right into my soul.","Está viendo directamente a mi alma.","Son regard transperce mon âme.","Está olhando fundo na minha alma.","Смотрит прямо в душу.","一眼就看穿了我的灵魂。","一眼就看穿了我的靈魂。","魂の奥まで見られている感じがする。"));			
			Rows.Add(new items2Row("catalog_28","pumpkin","Somebody forgot to remove the Halloween decorations.","A alguien se le olvidó quitar las decoraciones de Halloween.","Quelqu'un a oublié d'enlever les décorations d'Halloween.","Alguém esqueceu de tirar as decorações do dia das bruxas.","Кто-то забыл убрать декорации с Хеллоуина.","谁忘记把万圣节的装饰撤下来了？","誰忘記把萬聖節的裝飾撤下來了？","ハロウィーンちゃうね！"));			
			Rows.Add(new items2Row("catalog_29","monster below","The Dream of the Fisherman's Wife.","El sueño de la esposa del pescador.","Le rêve de la femme du pêcheur.","O sonho da esposa do pescador.","Сон жены рыбака.","捕鱼人老婆的梦想。","捕魚人老婆的夢想。","釣り人の嫁が見る夢。"));			
			Rows.Add(new items2Row("catalog_30","TV","Perfect for old games.","Perfecta para jugar juegos viejos.","Parfaite pour jouer à des vieux jeux.","Perfeita para jogar jogos velhos.","Незаменим для старых игр.","用来玩老式游戏最棒了。","用來玩老式遊戲最棒了。","昔のゲームで遊ぶのにピッタシ。"));			
			Rows.Add(new items2Row("catalog_31","HAL","Just what do you think you're doing, Dave?","¿Qué crees que estás haciendo, Dave?","Je suis désolé Dave, je ne crois pas pouvoir faire ça.","O que você pensa que está fazendo, Dave?","И что же это ты делаешь, Дейв?","你觉得自己在干啥，Dave？","你覺得自己在幹啥，Dave？","おーい、デーブ君何してるの？"));			
			Rows.Add(new items2Row("catalog_32","bee","Bzzzzzz bzzzzzz bzzzzzz","Bzzzzzz bzzzzzz bzzzzzz","Bzzzzzz bzzzzzz bzzzzzz","Bzzzzzz bzzzzzz bzzzzzz","Жжжжжж, жжжжж, жжжжж","Bzzzzzz bzzzzzz bzzzzzz","Bzzzzzz bzzzzzz bzzzzzz","ブ〜ン　ブンブン"));			
			Rows.Add(new items2Row("catalog_33","nunchucks","Certain teenage mutant ninja turtle likes to use them.","Es el arma preferida de cierta tortuga ninja adolescente mutante.","C'est l'arme préférée d'une certaine tortue ninja.","Uma certa tartaruga ninja gosta de usa-los.","Определённые черепашки-ниндзя пользуются такими.","某些变异乌龟忍者最喜爱的武器。","某些變異烏龜忍者最喜愛的武器。","タートルズ忍者が使ってた物。"));			
			Rows.Add(new items2Row("catalog_34","doland","Gooby pls.","Gooby, porfa.","Dngo, stp.","Gooby, pfv.","Губи пжлст.","Gooby拜托。","Gooby拜託。","グービーってちょ。"));			
			Rows.Add(new items2Row("catalog_35","sorting hat","Hmm, difficult. VERY difficult. Plenty of courage, I see. Not a bad mind, either. There's talent, oh yes. And a thirst to prove yourself. But where to put you? ","Hmm, difícil. MUY difícil. Mucho valor, eso veo. También eres inteligente. Tienes talento, oh sí. Y sed de probarte a ti mismo. Pero, ¿dónde te pongo? ","Hum, ce n'est pas facile. C'est même très difficile. Je vois beaucoup de courage. Des qualités intellectuelles, également. Il y a du talent et... oh ! Oh ! Mon garçon, tu es avide de faire tes preuves... Voyons, où vais-je te mettre ?","Hmm, difícil. MUITO difícil. Tem muita coragem, estou vendo. E uma mente nada má também. Tem talento, se tem! E uma vontade... de se provar. Mas onde vou colocá-lo?","Хмм, сложно. Очень сложно. Много смелости, это я вижу. И ум весьма неплох. Ах да, и талант. И жажда проявить себя. Так куда же мне тебя определить?","难，很难！很有勇气，我看得出来。还很聪明。有资质，又很想证明自己。把你放在哪呢？","難，很難！很有勇氣，我看得出來。還很聰明。有資質，又很想證明自己。把你放在哪呢？","フゥ〜難しい。こいつは難しい。勇気に溢れておる、頭も悪くない。才能もある、そして。。。自分の力を発揮したいと願っている。さて、どこに入れたものか？"));			
			Rows.Add(new items2Row("catalog_36","golden bug","A living insect, entombed within the device and meshed with the internal clockwork, produces the solution.","Un insecto vivo, encerrado en el dispositivo y unido a los engranajes internos, produce la solución.","Un insecte vivant, enterré à même la machine et intégré à l'horloge interne, produit du venin.","Um inseto vivo, encapsulado no dispositivo e unido às engrenagens internas, gera a solução.","Живое насекомое, запертое в приборе и сцепленное с часовым механизмом, генерирует решение.","被关在机器里还活着的虫子，已经和发条配件融为一体为你提供答案。","被關在機器裡還活著的蟲子，已經和發條配件融為一體為你提供答案。","生きたまま埋葬された虫が機器の内装と合体して、答えを出す。"));			
			Rows.Add(new items2Row("catalog_37","samurai jack flag","It represents 5 basic positive human characteristics: goodness, modesty, wisdom, skills and inner peace.","Representa 5 características positivas básicas humanas: bondad, modestia, sabiduría, habilidades y paz interior.","Il représente cinq caractéristiques positives des humains : bonté, modestie, sagesse, compétences et paix intérieure.","Representa as 5 características humanas básicas: bondade, modéstia, sabedoria, habilidades e paz interior.","Представляет 5 положительных человеческих характеристик: доброта, скромность, разум, умения и внутренний покой.","代表人性的的5个正面特征：善良，谦逊，智慧，技艺和内心的安宁。","代表人性的的5個正面特徵：善良，謙遜，智慧，技藝和內心的安寧。","\n善徳、謙虚さ、知恵、技能、平安な心：５つの人間的な良い特性を印する。"));			
			Rows.Add(new items2Row("catalog_38","exit","But... can I?","Pero... ¿puedo?","Mais... est-ce que je peux ?","Mas... Posso?","Но... можно?","但是...我可以吗？","但是...我可以嗎？","でも。。。出れる？"));			
			Rows.Add(new items2Row("catalog_39","axur","This raccoon is not art.","Este mapache no es arte.","Ce raton laveur n'est pas de l'art.","Este guaxinim não é arte.","Этот енот — не произведение искусства.","这只狸猫一点不艺术。","這只狸貓一點不藝術。","このアライグマはアートではない。"));			
			Rows.Add(new items2Row("catalog_40","lightbulb","I don't see why you would need light in this room, but ok.","No veo por qué necesitaríamos luz en este cuarto, pero está bien.","On n'a pas besoin de lumière dans cette pièce, mais d'accord.","Eu não entendo o porquê de precisarmos de mais luz neste cômodo, mas tudo bem.","Не понимаю, зачем тебе свет в этой комнате, но я не против.","这房间似乎不需要灯了，不过随便吧。","這房間似乎不需要燈了，不過隨便吧。","電球が必要な部屋だと思えないけど、どうぞ。"));			
			Rows.Add(new items2Row("catalog_41","monster 1","The legend of the mermaid has persisted for thousands of years.","La leyenda de la sirena ha persistido desde hace miles de años.","La légende des sirènes persiste depuis des milliers d'années.","A lenda da sereia existe há milhares de anos.","Легенда о русалках сохранялась на протяжении тысяч лет.","美人鱼的故事已被人们传说了几千年。","美人魚的故事已被人們傳說了幾千年。","人形姫の幻話は１０００年以上レジェンドになっている。"));			
			Rows.Add(new items2Row("catalog_42","monster 2","Travelers of the sea still keep their eyes open in hopes of catching this mythical creature.","Aventureros del mar todavía mantienen sus ojos abiertos con la esperanza de capturar a esta criatura mítica.","Les marins sont toujours à l'affut dans l'espoir d'attraper cette créature mythique.","Aventureiros do mar ainda mantem seus olhos abertos na esperança de encontrar esta criatura mítica.","Мореплаватели по-прежнему высматривают русалок в надежде поймать это загадочное существо.","海上的探险家们睁大了眼睛希望能够捕到这种神奇的生物。","海上的探險家們睜大了眼睛希望能夠捕到這種神奇的生物。","海で旅する人は目をそらすにこの神話上の生き物を探しつづく。"));			
			Rows.Add(new items2Row("catalog_43","monster 3","Actual mermaids had been presented at shows for centuries. They were often dugongs.","Sirenas de verdad han sido presentadas en circos ambulantes por siglos. Pero mayoritariamente eran Dugongos.","De vraies sirènes ont été présentées lors d'évènements pendant des siècles. Mais il s'agissait souvent d'éléphants de mer.","Sereias de verdade eram apresentadas nos circos por séculos. Na maior parte das vezes, eram apenas peixes-boi.","Фактические русалки были представлены в музеях на притяжении столетий. Но часто это были дюгони.","几个世纪以来很多马戏团展览的美人鱼大部分其实是海牛。","幾個世紀以來很多馬戲團展覽的美人魚大部分其實是海牛。","何世紀も実の人形姫をショーで見せ物とされてきた。ほとんどジュゴンだったけど。"));			
			Rows.Add(new items2Row("catalog_44","monster 4","During the Renaissance and the Baroque eras, the remains of mermaids were a staple of cabinets of curiosities.","Durante el Renacimiento y el Barroco, los restos de las sirenas eran un elemento básico de gabinetes de curiosidades.","Pendant la Renaissance et l'ère Baroque, les restes de sirènes étaient un indispensable des cabinets de curiosités.","Durante a Renascença e o Barroco, os restos mortais das sereias eram um elemento básico nos gabinetes de curiosidades.","В эпоху Возрождения и Барокко останки русалок были привычными атрибутами кунсткамер.","巴洛克和复兴时期，美人鱼的遗骸是古玩店的必备收藏。","巴洛克和復興時期，美人魚的遺骸是古玩店的必備收藏。","ルネサンスやバロック期によく人形の死体を驚異の部屋で飾れてた。"));			
			Rows.Add(new items2Row("catalog_45","do not X","Is it for stopping people from entering or for stopping me from leaving?","¿Es para evitar que entren o para que yo no salga? ","Est-ce que c'est sensé empêcher les gens d'entrer ou m'empêcher de sortir ?","É para evitar que as pessoas entrem ou para que eu não saia?","Он останавливает людей или не дает мне уйти?","是禁止其他人进来还是禁止我出去？","是禁止其他人進來還是禁止我出去？","出禁なのか入禁なんだろう？"));			
			Rows.Add(new items2Row("catalog_46","candle","Every good ritual needs one...","Un buen ritual necesita una... ","Tout rituel qui se respecte en a besoin d'une...","Um bom ritual precisa de uma...","Для любого настоящего ритуала нужна одна...","仪式会用到一只...","儀式會用到一隻...","儀式に一本。。。"));			
			Rows.Add(new items2Row("catalog_47","candle","... or two.","... o dos. ","...ou deux.","... ou duas.","...или две.","...或者两只。","...或者兩隻。","。。。二本"));			
			Rows.Add(new items2Row("catalog_48","hole with chicken","Who would put chicken inside a wall?","¿Quién pondría un pollo dentro de una pared? ","Qui irait mettre du poulet dans un mur ?","Quem colocaria um frango dentro de uma parede?","Кому пришла в голову идея запихнуть курицу в стену?","谁会把鸡腿放在墙壁里呀？","誰會把雞腿放在牆壁裡呀？","誰がかべにチキンを挟んだんだ？"));			
			Rows.Add(new items2Row("catalog_49","garbage can","Nope! There's only trash here.","¡No! Sólo hay basura aquí. ","Non ! Il n'y a que des ordures là-dedans.","Não! Só tem lixo aqui.","Нет! Там только мусор.","不行！这里只能放垃圾啦！","不行！這裡只能放垃圾啦！","ちがう！ここはゴミのみ。"));			
			Rows.Add(new items2Row("catalog_50","esc key","Just a regular 'esc' key.","Una tecla 'esc' normal. ","Ce n'est qu'une touche \"échap\".","Uma tecla esc normal.","Всего лишь обычная клавиша \"esc\".","一个普通'esc'键。","一個普通'esc'鍵。","タダの「戻る」ボタン"));			
			Rows.Add(new items2Row("catalog_51","can't symbol","A symbol that means \"can't\".","Un símbolo qué significa \"no\". ","Un symbole qui signifie \"non\".","Um símbolo que significa \"não\".","Символ, означающих \"нельзя\".","“不行“的图标。","“不行“的圖標。","「無理」のシンボル"));			
			Rows.Add(new items2Row("catalog_52","lock","Too late, the door is already open.","Muy tarde, la puerta ya está abierta. ","Trop tard, la porte est déjà ouverte.","Muito tarde, a porta já está aberta.","Слишком поздно, дверь уже открылась.","太晚了，门已经打开了。","太晚了，門已經打開了。","カギ掛けてもドアがもう開いてる。"));			
			Rows.Add(new items2Row("catalog_53","journal 3","Full of information and mysteries.","Lleno de información y misterios. ","Plein d'informations et de mystères.","Cheio de informação e mistérios.","Полон информации и тайн.","装满了讯息和秘密。","裝滿了訊息和秘密。","インフォメーションやミステリーたくさん入ってる。"));			
			Rows.Add(new items2Row("catalog_54","Flying spaghetti monster","Deity of the Church of the Flying Spaghetti Monster or Pastafarianism.","Deidad de la iglesia del Monstruo Volador de Espagueti o Pastafarismo. ","Divinité de l'Eglise du Saint Monstre Spaghetti Volant, ou Pastafarisme.","Divindade da igreja do Monstro de Espaguete Voador ou Pastafarianismo.","Божество Церкви Летающего Макаронного Монстра или Пастафарианизм.","飞行面条怪物教的神灵或简称飞面大神。","飛行麵條怪物教的神靈或簡稱飛面大神。","パスタファリアン協の空を飛ぶスパゲッティモンスター神。"));			
			Rows.Add(new items2Row("catalog_55","ketchup bottle","I love ketchup.","Amo la catsup. ","J'adore le ketchup.","Eu amo catchup.","Я люблю кетчуп.","大爱番茄酱。","大愛番茄醬。","ケチャップ大好き。"));			
			Rows.Add(new items2Row("catalog_56","g pigs book","Guinea pigs are cute and smart animals.","Los conejillos de India son animales muy lindos e inteligentes.","Les cochons d'Inde sont des animaux mignons et intelligents.","Porquinhos da índia são animais muito fofos e inteligentes.","Морские свинки — милые и умные зверьки.","豚鼠是非常可爱又聪明的小动物。","豚鼠是非常可愛又聰明的小動物。","モルモットはかわいいくて頭が良い。"));			
			Rows.Add(new items2Row("catalog_57","ring","One to rule them all.","Uno para controlarlos a todos. ","Un anneau pour les gouverner tous.","Um anel para todos governar.","Одно — чтоб править ими всеми.","可以控制一切的戒指。","可以控制一切的戒指。","一つの指輪はすべてを支配する。"));			
			Rows.Add(new items2Row("catalog_58","Pimo","A mime doll.","Un muñeco mimo. ","Une poupée mime.","Um boneco mímico.","Кукла-мим.","哑剧娃娃。","啞劇娃娃。","パントマイム人形"));			
			Rows.Add(new items2Row("catalog_59","green backpack","Seems perfect for adventuring.","Perfecta para aventurear. ","Parfait pour partir à l'aventure.","Parece perfeita para se aventurar.","Отличная вещь для путешествий.","用来探险最棒了。","用來探險最棒了。","アドベンチャーにピッタリ"));			
			Rows.Add(new items2Row("catalog_60","Cuyo 2","Oh! There's more of you guys.","¡Oh! Son más de uno. ","Oh, il y en a encore plus.","Oh! Há mais de um.","Ого! Да вас тут много.","哦！不止一只啊。","哦！不止一隻啊。","あら！もう一匹だ"));			
			Rows.Add(new items2Row("catalog_61","chair carpet","Grandma likes to put carpets on all her furniture.","A la abuela le gusta poner carpetas sobre todos sus muebles. ","Les mémés aiment recouvrir leurs meubles de tapis.","A vovó gosta de colocar tapetes em todos os móveis.","Бабушка любит накрывать все салфетками.","奶奶喜欢把地毯放在所有家具的上面。","奶奶喜歡把地毯放在所有家具的上面。","おばあさんは家具にカーペットをかけるのが好き。"));			
			Rows.Add(new items2Row("catalog_62","EV seringue","Recharge your plasmids.","Recarga tus plásmidos. ","Recharge tes plasmides.","Recarrega seus plasmídeos.","Подзаряди свои плазмиды.","快补充基因技能。","快補充基因技能。","プラズミッドをチャージしよう。"));			
			Rows.Add(new items2Row("catalog_63","pigeon","Stop looking at me, you fat pigeon!","Deja de verme, paloma gorda. ","Arrête de me regarder, gros pigeon !","Pare de olhar pra mim, seu pombo gordo.","Хватит пялиться на меня, ты, толстый голубь!","不许盯着我看，肥鸽子！","不許盯著我看，肥鴿子！","こっち見ないでこのデブハト！"));			
			Rows.Add(new items2Row("catalog_64","Quetzalcoatl","Feathered serpent deity.","Dios serpiente emplumada.","Dieu serpent à plumes.","Um deus serpente emplumado.","Пернатый божественный змей.","阿兹特克的羽蛇神。","阿茲特克的羽蛇神。","羽の生えたヘビ神"));			
			Rows.Add(new items2Row("catalog_65","Avocado","I love avocados!","¡Amo el aguacate! ","J'adore les avocats !","Eu amo abacate!","Я люблю авокадо!","大爱牛油果！","大愛牛油果！","アボガドたまらん！"));			
			Rows.Add(new items2Row("catalog_66","remote","How come when you really need the remote, you can't find it?","¿Cómo es que siempre que necesitas el control no está en su lugar? ","Comment ça se fait qu'elle soit toujours introuvable quand on en a besoin ?","Por que quando a gente mais precisa do controle remoto, ele não está lá?","Куда вечно девается пульт, когда он так нужен?","为什么我每次需要用的时候都找不到遥控器？","為什麼我每次需要用的時候都找不到遙控器？","どうしてリモコンが必要な時に見つからないんだろう？"));			
			Rows.Add(new items2Row("catalog_67","sock","Dobby is a free elf!","¡Dobby es un elfo libre! ","Dobby est un elfe libre !","Dobby é um elfo livre!","Добби — свободный эльф!","多比是一只自由的精灵！","多比是一隻自由的精靈！","ドビーは自由になった！"));			
			Rows.Add(new items2Row("catalog_68","Alicia","Her name is Alicia.","Su nombre es Alicia. ","Son prénom est Alicia.","Seu nome é Alicia.","Ее зовут Алисия.","它的名字叫爱丽丝。","它的名字叫愛麗絲。","アリシアちゃんです。"));			
			Rows.Add(new items2Row("catalog_69","Little Sister","Come on, Mr. B, time to find some angels.","Vamos señor B, tiempo de buscar ángeles. ","Allons-y Mr. B., il est temps de trouver des anges.","Vamos, senhor B, hora de achar alguns anjos.","Скорее, Мистер Б, время искать ангелов.","拜托，B先生，是找天使的时候了。","拜託，B先生，是找天使的時候了。","エンジェル探しに行こう、ミスタービー。"));			
			Rows.Add(new items2Row("catalog_70","D20","It's a d20! Ugh, I'm such a nerd.","¡Un d20! Aish, soy tan nerd. ","C'est un d20 ! Arg, je suis qu'un gros geek.","É um d20! Ai, sou tão nerd.","Это д20! Блин, ну я и нерд.","一个d20！汗，我真是个书呆子。","一個d20！汗，我真是個書呆子。","D２０だ！や〜ん、めっちゃオタクかも。"));			
			Rows.Add(new items2Row("catalog_71","Guardians Book","This book has all the information about the Ancient Guardians.","Libro con toda la información de los Guardianes Antiguos. ","Un livre qui contient toutes les informations sur les Anciens Guardiens.","Livro com todas as informações sobre os Guardiões Antigos.","В этой книге собрана вся известная информация о Древних Хранителях.","撰写了很多古代战士信息的书。","撰寫了很多古代戰士信息的書。","古代監視者についてすべて書かれている本。"));			
			Rows.Add(new items2Row("catalog_72","Gem","It's a cat eye gemstone.","Es una gema del tipo ojo de gato. ","C'est un oeil de chat.","É uma pedra preciosa com a forma de um olho de gato.","Это кошачий глаз — драгоценный камень.","像猫眼的宝石。","像貓眼的寶石。","キャッツアイと言う天然石"));			
			Rows.Add(new items2Row("catalog_73","florero weird","Some kind of vase.","Un tipo de florero. ","Une sorte de vase.","Um tipo de vaso.","Какая-то ваза.","貌似是花瓶。","貌似是花瓶。","どうやら花ビンのようだ。"));			
			Rows.Add(new items2Row("catalog_74","Cat idol","Looks like a cat idol from an old religion.","Parece un ídolo en forma de gato de alguna religión antigua. ","On dirait une idole de chat issue d'une vieille religion.","Parece um ídolo de gato de alguma religião antiga.","Похоже на кота-идола древней религии.","某个古老宗教的石头猫神。","某個古老宗教的石頭貓神。","大昔の猫じぞうさんっぽい。"));			
			Rows.Add(new items2Row("catalog_75","shadow man","Hey shadow, where is your body?","Hey sombra, ¿dónde dejaste tu cuerpo? ","Hey l'ombre, où est ton corps ?","Ei sombra, onde deixou o seu corpo?","Эй, тень, где твое тело?","嘿，阴影人，你的身体哪去了？","嘿，陰影人，你的身體哪去了？","体どこに行ったのか、カゲちゃん？"));			
			Rows.Add(new items2Row("catalog_76","guitar","I don't know how to play the cello.","No sé tocar el chelo. ","Je ne sais pas jouer du violoncelle.","Eu não sei tocar violoncelo.","Я не умею играть на виолончели.","我不会弹竖琴。","我不會彈豎琴。","チェロだって弾けないんだもん。"));			
			Rows.Add(new items2Row("catalog_77","calendar","There's a date marked on the calendar...","Hay una fecha marcada en el calendario...","Une date est entourée sur le calendrier...","Há uma data marcada no calendário...","В этом календаре отмечена какая-то дата...","日历上被圈了个日期。","日曆上被圈了個日期。","キャレンダーにデートの日が書かれている。。。"));			
			Rows.Add(new items2Row("catalog_78","whip","This will look really good with a fedora, a satchel and a leather jacket.","Esto haría buen juego con una fedora, un morral y una chamarra de cuero. ","Ca irait très bien avec un fedora, une bourse, et une veste en cuir.","Cairia bem com um chapéu, uma bolsa e uma jaqueta de couro.","Отлично подойдет к фетровой шляпе, ранцу и кожаной куртке.","和软呢帽，帆布包，皮衣超级配。","和軟呢帽，帆布包，皮衣超級配。","これをアクセサリーにしてドレスアップしたくなる。"));			
			Rows.Add(new items2Row("catalog_79","devil's fruit","Mystical fruit that can give a person many different and varying kinds of strange and interesting abilities.","Fruta misteriosa que puede darle a una persona diferentes, extraños e interesantes poderes.","Un fruit mythique capable de donner à celui qui le mange toutes sortes d'abilités étranges.","Fruta misteriosa que pode dar a uma pessoa diferentes, esquisitos e interessantes poderes.","Мистический фрукт, который может подарить разные странные и интересные способности.","神奇的果子，可予以人类神奇有趣的力量。","神奇的果子，可予以人類神奇有趣的力量。","妙な面白おかしい力を与えてくれる神秘的なフルーツ。"));			
			Rows.Add(new items2Row("catalog_80","mountain with teeth","It's a mountain with teeth.","Es una montaña con dientes. ","C'est une montagne avec des dents.","É uma montanha com dentes.","Это гора с зубами.","牙齿堆成的小山。","牙齒堆成的小山。","歯の生えた山"));			
			Rows.Add(new items2Row("catalog_81","rainbow","DOUBLE RAINBOW! Wait no, it's just a regular rainbow. Still cute, though.","¡Doble arcoíris! Esperen no, es un arcoíris normal. Sigue siendo lindo. ","Un double arc-en ciel ! Attendez, non, c'est un arc-en-ciel normal. Il est joli quand même. ","ARCO-ÍRIS DUPLO! Não, pera, é só um arco-íris normal. É fofo, de qualquer maneira.","ДВОЙНАЯ РАДУГА! А нет, обычная радуга. Но всё равно красиво.","双层彩虹！等等，好像只是普通彩虹。不过还是很漂亮。","雙層彩虹！等等，好像只是普通彩虹。不過還是很漂亮。","二重の虹だ〜！ちょっと、あれ？普通にかわいい虹だった。"));			
			Rows.Add(new items2Row("catalog_82","symbol sign","But, what does it mean? ","Pero, ¿qué significa? ","Mais, qu'est-ce que ça représente ?","Mas, o que significa?","Но что же это значит?","但是...这是什么意思啊？","但是...這是什麼意思啊？","どういう意味？"));			
			Rows.Add(new items2Row("catalog_83","cat art","I wonder if this is something that happened or something that is going to happen.","Me pregunto si es algo que pasó o algo que pasará. ","Je me demande si ça représente le passé ou le futur.","Me pergunto se é de algo que já aconteceu ou ainda vai acontecer.","Интересно, это уже произошло или только произойдет?","不知道是已经发生了还是即将发生的事情。","不知道是已經發生了還是即將發生的事情。","これは完成前か後なのかはナゾだ。"));			
			Rows.Add(new items2Row("catalog_84","Nest + egg","This is a big nest for a bird, probably as big as a child.","Es un nido muy grande para un pájaro normal, tan grande como un niño. ","C'est un sacré nid pour un oiseau, il est probablement aussi grand qu'un enfant.","Este é um ninho bastante grande para um pássaro normal, talvez tão grande quanto uma criança.","Это большое гнездо для птицы размером с ребенка.","对于普通鸟类来说过大的窝，都可以装下小孩子了。","對於普通鳥類來說過大的窩，都可以裝下小孩子了。","この巣は小鳥よりも赤ちゃんサイズだ。"));			
			Rows.Add(new items2Row("catalog_85","moon","Dawn of the final day.","Amanecer del último día. ","Aube du dernier jour.","Amanhecer do último dia.","Рассвет последнего дня.","最后一天的拂晓。","最後一天的拂曉。","最後の日の日の出。"));			
			Rows.Add(new items2Row("catalog_86","piñata","A piñata! I love those things. Full of spicy candies and toys.","¡Una piñata! Llena de dulces picosos y juguetes. ","Une piñata ! J'adore ça. Elle est remplie de bonbons épicés et de jouets. ","Uma pinhata! Cheia de doces azedos e brinquedos.","Пиньята! Обожаю подобные штуки. В ней много пряных конфет и игрушек.","一个菠萝！里面装满了糖果和玩具。","一個菠蘿！裡面裝滿了糖果和玩具。","ピニアタはメキシコでのスイカ割りのように遊ぶ、辛いキャンディやオモチャの入った物。"));			
			Rows.Add(new items2Row("catalog_87","gamegrump","Did that face just hiccup?","¿Esa cara tiene hipo? ","Est-ce que ce visage a le hoquet ?","Essa cara soluçou?","Это лицо только что икнуло?","这是打嗝的表情吗？","這是打嗝的表情嗎？","その顔、今シャックリしてない？"));			
			Rows.Add(new items2Row("catalog_88","tobey dog","The dog absorbed the artifact.","El perro absorbió el artefacto. ","Le chien a absorbé l'artéfact.","O cachorro absorveu o artefato.","Собака, поглотившая артефакт.","这只狗把神器吸走了！","這隻狗把神器吸走了！","犬が珍品を吸収した。"));			
			Rows.Add(new items2Row("catalog_89","crowbar","Due to its fairly lightweight and useful nature, a crowbar makes an excellent melee weapon for when things get up close and personal with a zombie.","Por su peso considerablemente ligero y su usabilidad, la barra de hierro es una excelente arma para cuando uno está muy cerca de un Zombie. ","Grâce à sa légèreté et sa versatilité, le pied de biche constitue une excellente arme de corps à corps lorsqu'il s'agit de s'approcher un peu trop près d'un zombie.","Por seu peso consideravelmente leve e sua usabilidade, o pé de cabra é uma excelente arma para quando se está muito perto de um zumbi.","Благодаря легкости и удобству, монтировка является отличным оружием ближнего боя, когда дело доходит до близости с зомби.","因为它的轻便和实用，撬棍是近距离敲掉丧尸脑袋的理想武器。","因為它的輕便和實用，撬棍是近距離敲掉喪屍腦袋的理想武器。","かるくて便利なクローバーは乱闘武器としてゾンビー破壊に役立つ。"));			
			Rows.Add(new items2Row("catalog_90","ice king crown","Source of the ice powers.","Es la fuente de los poderes de hielo. ","La source des pouvoirs de glace.","É a fonte de todos os poderes de gelo.","Источник ледяных сил.","冰雪力量的源头。","冰雪力量的源頭。","氷魔法の元"));			
			Rows.Add(new items2Row("catalog_91","Cuyo 3","I don't think you can handle that, but thanks!","No creo que puedas ayudarme con eso, pero gracias. ","Je ne crois pas que tu puisses m'aider avec ça, mais merci.","Eu não acho que você consegue cuidar disso, mas obrigado!","Не думаю, что ты справишься, но спасибо!","我觉得你不大可能帮到我，不过还是谢谢你。","我覺得你不大可能幫到我，不過還是謝謝你。","君にはまだ早いけど、どうもありがとう！"));			
			Rows.Add(new items2Row("catalog_92","Snoo","Genderless, timeless and digit-less.","De género neutro, eterno y sin dedos. ","Neutre, hors du temps, et sans doigts.","De gênero neutro, eterno e sem dedos.","Бесполый, безвременный и не цифровой.","无性，永恒，没有指头。","無性，永恆，沒有指頭。","無性、恒久的、指す指もない。"));			
			Rows.Add(new items2Row("catalog_93","Pentagram","You need four for it to activate.","Necesitas cuatro para que se active. ","Il en faut quatre pour l'activer.","Você precisa de quatro para o ativar.","Нужно четверо для активации.","你需要四个来激活。","你需要四個來激活。","４つあれば何かが起こる。"));			
			Rows.Add(new items2Row("catalog_94","Guardian 3","Why are you so mad? You are the ones doing this to me!","¿Por qué tienes esa cara? ¡Tú eres el que me hace esto! ","Pourquoi tant de colère ? C'est vous qui me faites tout ça !","Por que essa cara? Você é quem me faz ficar assim!","Чего ты так злишься? Ты единственный, кто делает это для меня!","你这是什么表情？我才要摆这个脸色嘞。","你這是什麼表情？我才要擺這個臉色嘞。","オコなの？悪いのはそっちでしょう！"));			
			Rows.Add(new items2Row("catalog_95","ketchup mark","Don't cry over spilled ketchup.","No llores por la catsup derramada.","Ne pleure pas pour du ketchup renversé.","Não adianta chorar pelo catchup derramado.","Не плачь по разлитому кетчупу.","不必为撒出来的番茄酱难过。","不必為撒出來的番茄醬難過。","こぼれたケチャップぐらいで泣かないで。"));			
			Rows.Add(new items2Row("catalog_96","chair with ropes","Another one?","¿Otra? ","Encore une ?","Outra?","Ещё?","又一个？","又一個？","さらにもう一つ？"));			
			Rows.Add(new items2Row("catalog_97","Fara wand","Fara's wand.","La varita mágica de Fara. ","La baguette magique de Fara","A varinha mágica de Fara.","Волшебная палочка Фары.","Fara的魔杖。","Fara的魔杖。","ファーラの魔法棒"));			
			Rows.Add(new items2Row("catalog_98","chip","It's not a machine, it is art.","No es una máquina, es arte. ","Ce n'est pas une machine, c'est de l'art.","Não é uma máquina, é arte.","Это не машина, но произведение искусства.","这不是机器，是艺术。","這不是機器，是藝術。","機械よりもアートだ。"));			
			Rows.Add(new items2Row("catalog_99","neopets","Is this some kind of new pet?","¿Es una clase de mascota nueva? ","C'est un nouvelle sorte de mascotte ?","Isso é algum tipo de mascote novo?","Это какой-то новый питомец?","这是什么新型宠物吗？","這是什麼新型寵物嗎？","新型ペット？"));			
			Rows.Add(new items2Row("catalog_100","HP wand","The wand chooses the wizard.","La varita escoge al mago. ","C'est la baguette qui choisit son sorcier.","A varinha escolhe o mago.","Палочка выбирает волшебника.","魔杖选择巫师。","魔杖選擇巫師。","杖が魔法使いを選ぶ。"));			
			Rows.Add(new items2Row("catalog_101","Cuyo 4","Hey little friend, are you trying to help me?","Hola amiguito, ¿me estás tratando de ayudar? ","Mon petit ami, es-tu en train d'essayer de m'aider ?","Olá amiguinho, você está tentando me ajudar?","Эй, малыш, ты пытаешься мне помочь?","嘿，小朋友，你是想帮助我吗？","嘿，小朋友，你是想幫助我嗎？","おいそこのチビ、手伝いに来たのか？"));			
			Rows.Add(new items2Row("catalog_102","Egypt thing 1","Used in ancient Egypt as a symbol of life.","Usado en el Egipto antiguo como símbolo de la vida. ","Symbole de vie en Egypte.","Usado no Egito antigo como símbolo da vida.","Использовался в Древнем Египте как символ жизни.","古埃及代表生命的图形。","古埃及代表生命的圖形。","古代エジプトでは命のシンボルとして使われていた。"));			
			Rows.Add(new items2Row("catalog_103","egypt thing 2","Tut's scepter. ","El cetro de Tut. ","Le sceptre de Tut.","O cetro de Tut.","Скипетр Тута.","Tut的权杖。","Tut的權杖。","タット王の笏"));			
			Rows.Add(new items2Row("catalog_104","egypt thing 3","I can't read this.","No sé qué dice. ","Je ne peux pas lire ça.","Não consigo ler isso aí não.","Не могу прочесть это.","我看不懂这个。","我看不懂這個。","読めねぇ〜"));			
			Rows.Add(new items2Row("catalog_105","unknown","It's a creature that looks like a letter.","Es una criatura que parece una letra. ","C'est une créature qui ressemble à une lettre.","É uma criatura que se parece com uma letra.","Это существо похоже на букву.","这个生物看起来像一个字。","這個生物看起來像一個字。","文字に見える生き物。"));			
			Rows.Add(new items2Row("catalog_106","amalgam","Amalgam?","¿Amalgama? ","Une amalgame ?","Amálgama?","Амальгама?","¿Amalgama? ","¿ Amalgama?","アマルガム？？"));			
			Rows.Add(new items2Row("catalog_107","mayan speak","I can't read Mayan.","No puedo leer Maya. ","Je ne sais pas lire le maya.","Não consigo ler Maia.","Не читаю на языке Мая.","我看不懂玛雅文。","我看不懂瑪雅文。","マヤ語は私に通用できない。"));			
			Rows.Add(new items2Row("catalog_108","lightsaber","Looks like a light sword.","Parece una espada de luz. ","On dirait un sabre laser.","Parece um sabre de luz.","Кажется, это световой меч.","像一把光之剑。","像一把光之劍。","どうやら光の剣だそう。"));			
		}


		/// <summary>
		/// Returns the single shared table. The table, including all 108 rows, is built the first
		/// time this property is read, not when items2 itself is first touched.
		/// </summary>
		public static items2 Instance {
			get {return Nesteditems2.instance;}
		}
		
		/// <summary>
		/// Holder class for the lazy singleton. The CLR runs a type initializer once, and other
		/// threads wait for it to finish. This makes creating the instance thread-safe without an
		/// explicit lock.
		/// </summary>
		class Nesteditems2
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the runtime from running
			/// the field initializer early. The instance is then created only when Instance is
			/// first read.
			/// </summary>
			static Nesteditems2(){}
			internal static readonly items2 instance = new items2();
		}
		
		/// <summary>
		/// Looks up a row by its key string and returns it through the shared row interface. The
		/// string is parsed against rowIds. Matching is case-sensitive, so "Catalog_1" is rejected.
		/// A string that fails to parse is logged, and null is returned instead of throwing.
		/// Because Enum.Parse also accepts numeric text, "0" resolves to catalog_1. A number
		/// outside 0 to 107, such as "200", parses but then fails at the index step. That failure
		/// is also logged with the same "not a member" message.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow genericRow = null;
			try
			{
				// Parse, cast to the position, then index. Enum.Parse throws ArgumentException for
				// an unknown name and ArgumentNullException for null. List indexing throws
				// ArgumentOutOfRangeException for a bad position. All three derive from
				// ArgumentException, so the single catch below covers each of them.
				genericRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Null here means the lookup failed. Callers must check for null before using the row.
			return genericRow;
		}
		
		/// <summary>
		/// Looks up a row by enum value. For every declared member, the cast gives a valid index
		/// between 0 and 107, as long as Rows has not been changed since construction.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow genericRow = null;
			try
			{
				// Indexing a List<T> never throws KeyNotFoundException. So the catch below does
				// not run for a bad index, and an undeclared enum value cast in from an int
				// reaches the caller as ArgumentOutOfRangeException.
				genericRow = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return genericRow;
		}
		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds). It returns the concrete row type, so callers can
		/// read the per-language fields without casting. It has the same index rule: the enum value
		/// is the position in Rows.
		/// </summary>
		public items2Row GetRow(rowIds in_RowID)
		{
			items2Row returnRow = null;
			try
			{
				// With a declared member this is a direct list access. An int cast to rowIds
				// outside 0 to 107 throws ArgumentOutOfRangeException, which the
				// KeyNotFoundException handler below does not catch.
				returnRow = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return returnRow;
		}
		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing rules. Keys are
		/// case-sensitive, numeric strings are accepted as positions, and null, unknown or
		/// out-of-range input is logged and returns null.
		/// </summary>
		public items2Row GetRow(string in_RowString)
		{
			items2Row returnRow = null;
			try
			{
				// The catch below handles a failed name parse, a null argument, and a numeric
				// string that parses to a position outside Rows. All three are ArgumentException
				// types.
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Null when the key could not be resolved. The error has already been logged, so the
			// caller only needs to handle the null.
			return returnRow;
		}
	}
}
