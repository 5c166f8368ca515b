/*
 * Holds a fixed table of localized game text and hands out rows of it by key. A private
 * constructor builds the whole table once into the Rows list. The instance is created the first
 * time Instance is read, through the nested holder class. Callers then look up a row with a rowIds
 * value or its name as a string. A row is found by its position in Rows, so the order of the Add
 * calls, the rowIds members and the rowNames entries must match one to one.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Sealed, with a private constructor, so the only instance is the one the nested holder
	/// creates. Implementing IGoogle2uDB lets generic code fetch rows through GetGenRow without
	/// knowing this concrete type.
	/// </summary>
	public sealed class Sheet1 : Google2u.IGoogle2uDB
	{
		/// <summary>
		/// Only the nested holder class can run this, and it does so once. The Rows field
		/// initializer runs before this body, so the list already exists when the first Add is
		/// called. When the constructor finishes, Rows holds 85 rows at indexes 0 to 84.
		/// </summary>
		private Sheet1()
		{
			// Index 0, paired with rowIds.Tutorial_1 (ordinal 0). The first argument is the row
			// key and the eight strings after it are the same message in different languages. The
			// key string plays no part in lookups here, which use position only, so putting this
			// call anywhere but first would make GetRow(rowIds.Tutorial_1) return some other text.
			this.Rows.Add(new Sheet1Row("Tutorial_1", "Tap the cat to stop", "Toca el gato para detenerlo", "Touche le chat pour arrêter", "Toque no gato para pará-lo.", "Коснись котика, чтобы он остановился", "点击猫咪来停止", "點擊貓咪來停止", "ニャンコにタップして止めよう。"));
			this.Rows.Add(new Sheet1Row("Tutorial_2", "Try again?\nLast chance ", "¿Intentar de Nuevo?\nÚltima oportunidad", "Nouvel essai ?\nDernière chance !", "Tentar novamente?\nÚltima chance!", "Еще раз?\n Последний шанс", "重新开始吗？／最后机会喽", "重新開始嗎？ ／最後機會嘍", "もう一回？\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000最後のチャンス"));
			this.Rows.Add(new Sheet1Row("Tutorial_3", "Purrrfect", "Purrfecto", "Purrfait", "Purrrrfeito", "Мурррлично", "太棒喵喵喵", "太棒喵喵喵", "ニャンペキ"));
			// Index 3 (rowIds.Tutorial_4). Long texts sit on one line and use embedded escapes for
			// layout. Any new translation column has to be added to every call in the same
			// argument position so the columns stay aligned across rows.
			this.Rows.Add(new Sheet1Row("Tutorial_4", "Your room is so empty. BORING!\n\nI wonder if your new kitty friend can help make this place more interesting?\n\nTap your cat to send it out.", "Esta es tu habitación, está muy vacía. \n\n¿Por qué no mandas a tu nueva mascota afuera? Puede ser que te traiga algo interesante. \n\nDale tap tu gato para enviarlo por algo.", "Cette chambre est tellement vide ! QUEL ENNUI ! \n\nEt si ton nouvel ami à quatre pattes pouvait t'aider à rendre cet endroit plus intéressant ?\nTouche le chat pour l'envoyer à l'extérieur.", "Psst! Este é seu apê. Ele está meio vazio, né?\n\nSerá que teu novo bichano não pode te ajudar a dar uma incrementada?\n\nTalvez ele te traga alguma coisa interessante de fora!\n\nToque no seu gato para mandá-lo para fora.", "Твоя комната такая пустая. Вот скука!\n \n Может быть, твой новый пушистый друг поможет тебе сделать это место более интересным?\n \n Коснись котика, чтобы отправить его на прогулку.", "这是你的房间，还空空如也。                        为什么不让你的新宠物出去散散步呢？ 没准能给你带回很棒的东东哦。                        点击你的猫咪外出。", "這是你的房間，還空空如也。                                                        為什麼不讓你的新寵物出去散散步呢？沒準能給你帶回很棒的東東哦。                                                                                               點擊你的貓咪外出。", "お部屋スッカラカンじゃあん。\u3000ツマラン！\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000新しいニャンコ友達が面白くしてくれるかしら？\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000ニャンコをタップして外へ行かせましょう。"));
			this.Rows.Add(new Sheet1Row("Tutorial_5", "Now we wait...", "Ahora hay que esperar...", "Et maintenant, patience...", "Agora a gente espera um pouquinho...", "Теперь надо подождать...", "现在是等待时间", "現在是等待時間", "ちょっと待とう。。。"));
			this.Rows.Add(new Sheet1Row("Tutorial_6", "Neat! This lovable bundle of fur brought you an item for your room. And some coins as well. Where do these items come from I wonder?\n\nTap your cat again to place the item in your room.", "¡Wow! Te trajo un objeto y algunas monedas también. Aunque, uno se preguntará de dónde este bonito gato está trayendo los objetos. \n\nDale tap a tu gato de nuevo para recibir todo lo que trajo.", "Super ! Cette adorable boule de poils t'a ramené un nouvel objet, et même quelques pièces ! D'où ces objets peuvent-ils bien venir ?\n\nTouche à nouveau le chat pour placer l'objet dans la chambre.", "Uau, que legal! Essa linda bolinha de pelos te trouxe um objeto! E algumas moedas também. Hmm, mas de onde será que todas essas coisas vem? \n\nToque no seu gato para colocar este item no seu cômodo!", "Ого! Этот милый комочек меха принес вещицу для комнаты и\n монетки. Интересно, где он это нашел?\n \n Чтобы разместить вещицу в комнате,\n Прикоснись к котику ещё раз.", "哦哦！猫猫给你带回了一些金币和一样东西哦。                                                           不过，这只可爱的猫咪是从哪里弄来这些的？                                                             再点一下你的猫咪来收取东东。", "哦哦！貓貓給你帶回了一些金幣和一樣東西哦。                                                              不過，這只可愛的貓咪是從哪裡弄來這些的？                                                               再點一下你的貓咪來收取東東。", "いいね！愛猫が部屋にアイテムを持って帰ってきてくれた。コインも。このお見上げはどこのかにゃー？\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000もう一度にゃんこをタップして、部屋にアイテムを起こう。"));
			this.Rows.Add(new Sheet1Row("Tutorial_7", "I almost forgot! This is your Album. It's pretty cool. You can find lots of info inside it if you're ever FELINE lost.", "¡Casi lo olvido! Este es tu Álbum, puedes encontrar mucha información dentro de él. ", "J'ai presque oublié! Voici un Album plutôt cool. N'hésite pas à l'utiliser pour une CHAT-sse aux infos !", "Ah, quase esqueci! Este é seu Álbum. Ele é bem bacana! Você pode encontrar um monte de informações dentro dele.", "Чуть не забыл. Это твой Альбом. Внутри\n много полезной информации.", "差点忘了！这是你的相册，你可以在里面找到很多信息，以防你被太多东西搞晕。", "差點忘了！這是你的相冊，你可以在裡面找到很多信息，以防你被太多東西搞暈。", "そうだ！これはご主人のアルバム。良かろう？こんらんしたらこれでいろいろ調べてニャっとくできる。"));
			this.Rows.Add(new Sheet1Row("Tutorial_8", "I'll leave you two to bond. Keep sending your cat out to see what it brings back. Before you know it you'll have a room full of curiosities.", "Los dejaré solos un momento para que se conozcan. Sigue mandando a tu gato y antes de que te des cuenta tendrás la habitación llena de curiosidades. ", "Je vous laisse faire connaissance. Continue à envoyer ton chat à la chasse pour voir ce qu'il ramène. Ta chambre se remplira de curiosités en un clin d'oeil !", "Vou deixar vocês dois sozinhos para que se conheçam melhor. Continue mandando seu gato para fora para ver o que ele traz de volta. Antes que você perceba, seu apê vai estar cheio de bugigangas!", "Оставляю вас, чтобы вы познакомились поближе.\n Выпускай котика на прогулку и смотри, что он\n принесет. Таким образом скоро комната будет наполнена кучей разных прикольных вещичек.", "现在让你和猫猫独处一会儿认识下对方。                                继续让你的猫咪外出，也许不经意间你的房间就塞满了奇奇怪怪的东西喽！", "現在讓你和貓貓獨處一會兒認識下對方。                                       繼續讓你的貓咪外出，也許不經意間你的房間就塞滿了奇奇怪怪的東西嘍！", "何度もニャン達を外に行かせるといろんなお見上げがもらえるよ。知らぬ間にお部屋がにぎやかになるはずだ。ニャンコによろしくしといてね！それじゃあにゃー"));
			this.Rows.Add(new Sheet1Row("Tutorial_9", "While you wait why not play a little game? Pop the bubbles and earn some extra coins. PAW-some!", "Mientras esperas, ¿por qué no jugar un minijuego? Truena las burbujas y gana monedas extra. ", "Pourquoi ne pas essayer un petit jeu pour patienter ? Il suffit d'exploser les bulles pour gagner quelques pièces. EPATTE-ant !", "Enquanto você espera, por que não joga um minigame? Estoure as bolhas para ganhar mais moedas! ", "Почему бы не поиграть, пока ты ждешь?\n Лопай пузырьки и получай дополнительные\n Монетки. Мурр-мяу!", "在等待猫咪回来的这段时间为什么不玩玩迷你游戏呢？点破泡泡来赢得金币。", "在等待貓咪回來的這段時間為什麼不玩玩迷你游戲呢？點破泡泡來贏得金幣。", "待ってる間にゲームしにゃい？猫パンチでコイン増やそう。"));
			this.Rows.Add(new Sheet1Row("Tutorial_10", "Is your kitty taking too long to return? What a CAT-astrophe! Bring him home immediately using a bell for 100 coins.\n\nBut don't worry, this one is on us.", "¿Tu gatito está tardando mucho en regresar? Puedes usar tus monedas para comprar una campana y llamarlo de regreso inmediatamente. No te preocupes, por esta vez la campana es gratis ;)", "Ton chat tarde à revenir ? Quel CHAT-grin ! Pour 100 pièces, tu peux le rappeler immédiatement.\n\nPas d'inquiétude, la maison t'offre ta première cloche.", "Seu gatinho está demorando muito para voltar? Que GATástrofe! Traga-o de volta para casa imediatamente usando suas moedas para comprar um sininho. Não se preocupe, esse é por nossa conta ;)", "Твой котик слишком долго гуляет? Какая КОТ-астрофа! Верни его домой, позвонив в\n колокольчик за 100 монеток.\n \n Но не волнуйся, в этот раз всё оплачено.", "你的猫咪外出时间太长了？用金币买一个铃铛来招呼猫猫立即回家。不用担心，这次的铃铛是免费的。（－v－）", "你的貓咪外出時間太長了？用金幣買一個鈴鐺來招呼貓貓立即回家。不用擔心，這次的鈴鐺是免費的。 （－v－）", "ニャンコが帰ってくるのを待ってられニャイ？\u3000ならば１００コインの鈴で今すぐ家に読ぼう。一つ目のベルはサービスでどうぞ。"));
			// Index 10 (rowIds.Tutorial_11). This is the last of the first run of tutorial rows;
			// Tutorial_12 comes much later at index 30. A new Tutorial row therefore cannot simply
			// be inserted here without shifting every later index.
			this.Rows.Add(new Sheet1Row("Tutorial_11", "Oh man! You already had that item. Don't worry though, when this happens we'll give you some extra coins. \n\nMeet Lucky the cat. Offer her coins to raise your luck and use that luck to increase your chances of finding brand new items when you send her out.", "¡Qué mal! Te tocó un objeto repetido. Pero no te preocupes, cuando esto sucede te damos más monedas. \n\nTe presento a la gatita Lucky. Si le das dinero aumentarás tu suerte y cuando mandes a tu gato por más objetos, puedes usar esa suerte para conseguir objetos totalmente nuevos. ", "Quel dommage ! Tu as déjà cet objet. Pas d'inquiétude, en cas de doublon, tu reçevras des pièces en compensation.\nJe te présente Lucky le chat. Tu peux lui donner des pièces en échange d'un bonus de chance pour trouver de nouveaux objets.", "Putz, essa não! Você já tem um objeto igual a esse! Mas não se preocupe, quando isso acontece, nós te damos moedas extras. \n\nConheça a gatinha Lucky. Se você oferece-la moedas, sua sorte aumenta um pouquinho, e suas chances de achar um novo objeto aumenta quando você manda seu gato para fora.", "Да ладно! У тебя уже есть такая вещица.\n Но не волнуйся, если это произойдет — мы дадим тебе дополнительные монетки.\n \n Знакомься — это кошечка Лаки. Если дать ей монеток, то её удача возрастёт, и она сможет найти абсолютно новые вещицы на прогулке.", "运气不太好！猫猫带回的东西重复了。不过没关系，重复的东东可以换成金币。                                      这只猫猫叫做lucky，如果给它金币它就可以提升你的运气，这样你的猫咪们外出时会带回全新的装饰。", "運氣不太好！貓貓帶回的東西重複了。不過沒關係，重複的東東可以換成金幣。                                                                                 這隻貓貓叫做lucky，如果給它金幣它就可以提升你的運氣，這樣你的貓咪們外出時會帶回全新的裝飾。", "ニャンだ！そのアイテム持ってるみたい。心配せず、この場合はより多くコインがもらえる。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000ラッキーちゃんを紹介しよう。ラッキーにコインを捧げると運が上がり、新しいアイテムがもらえるかくりつを上げてくれる。"));
			// Index 11 (rowIds.CatAct_1). The CatAct block runs from index 11 to 15, one row per
			// Add, in the same order as the CatAct members of rowIds.
			this.Rows.Add(new Sheet1Row("CatAct_1", "Treat", "Premiar", "Friandise", "Recompensar", "Угостить", "奖励", "獎勵", "おやつ"));
			this.Rows.Add(new Sheet1Row("CatAct_2", "Touch your cat to feed him and improve its mood", "Toca a tu gato para alimentarlo y mejorar su humor", "Touche le chat pour le récompenser et améliorer son humeur.", "Toque no seu gato para alimentá-lo e melhorar seu humor", "Коснись котика, чтобы покормить его и\n улучшить ему настроение", "点击猫猫喂食来提升它的情绪。", "點擊貓貓餵食來提升它的情緒。", "ニャンコをさわるとご飯やご褒美与えます"));
			this.Rows.Add(new Sheet1Row("CatAct_3", "Pet", "Acariciar", "Caresser", "Acariciar", "Погладить", "抚摸", "撫摸", "ナデナデ"));
			this.Rows.Add(new Sheet1Row("CatAct_4", "Touch to show some love and improve its mood", "Toca a tu gato para acariciarlo y mejorar su humor", "Tapote le chat pour le caresser et améliorer son humeur.", "Toque no seu gato para acariciá-lo e melhorar seu humor", "Дотронься до котика, чтобы приласкать его и\n улучшить ему настроение", "点击猫猫抚摸来提升它的情绪。", "點擊貓貓撫摸來提升它的情緒。", "ナデナデで愛情を伝えるとニャンコはごきげんになる。"));
			this.Rows.Add(new Sheet1Row("CatAct_5", "Go out", "Mandar afuera", "Envoyer", "Mandar para fora", "Отправить на прогулку", "外出", "外出", "いってらっしゃ～い"));
			this.Rows.Add(new Sheet1Row("Album_1", "Inventory", "Inventario", "Inventaire", "Inventário", "Инвентарь", "仓库", "倉庫", "グッズ"));
			this.Rows.Add(new Sheet1Row("Album_2", "Cat-alog", "Gatalogo", "Chat-alogue", "Gatálogo", "КОТ-алог", "猫猫目录", "貓貓目錄", "ニャンコ手帳"));
			this.Rows.Add(new Sheet1Row("Album_3", "Shop", "Tienda", "Magasin", "Loja", "Магазин", "商店", "商店", "買い物"));
			this.Rows.Add(new Sheet1Row("Album_4", "Settings", "Opciones", "Options", "Opções", "Настройки", "选项", "選項", "設定"));
			this.Rows.Add(new Sheet1Row("Shop_1", "BUY", "COMPRAR", "ACHETER", "COMPRAR", "КУПИТЬ", "买", "買", "買う"));
			this.Rows.Add(new Sheet1Row("Shop_2", "SELL", "VENDER", "VENDRE", "VENDER", "ПРОДАТЬ", "卖", "賣", "売る"));
			// Index 22 (rowIds.Banners_1). Numbers that appear in the wording, such as coin
			// amounts, are fixed text here. Changing a game value elsewhere does not update these
			// strings.
			this.Rows.Add(new Sheet1Row("Banners_1", "You've CAT to be KITTEN me! You have over 1000 coins. Want to buy another cat? Exchange your coins for gems and get a new cat!", "¡Wow! Ya juntaste muchas monedas. ¿Quieres comprar un gatito nuevo? Cambia tus monedas por gemas y consigue un gatito nuevo.", "Alors là, tu m'éPATTEs ! Tu as plus de 1000 pièces. Et si on adoptait un nouveau chat ? Tu peux échanger tes pièces contre des gemmes et obtenir un nouveau chat !", "MIAU, você já tem muitas moedas! Você quer comprar outro gatinho? Troque suas moedas por pedras preciosas e pegue um novo bichano. ", "Ничего себе! Твой котик уже собрал 1000 монеток. Хочешь купить ещё одного котика? Обменяй монетки на самоцветы и получи нового котика!", "哦哦！看来你已经收集了不少金币。想不想买一只新猫咪？把你的金币换成宝石就可以购买新猫咪啦。", "哦哦！看來你已經收集了不少金幣。想不想買一隻新貓咪？把你的金幣換成寶石就可以購買新貓咪啦。", "ニャンとす素晴らしい！１０００コインも集めたようだ。新しいニャンコを買う？コインを鉱石に変えて猫を購入してみよう！"));
			this.Rows.Add(new Sheet1Row("Notifications_1", "Look what the cat dragged in!", "¡Mira lo que trajo el gato!", "Regarde ce que la CHAT-sse a donné !", "Olha só o que o gato trouxe!", "Посмотри, что принес котик!", "看你的猫猫带什么来了？！", "看你的貓貓帶什麼來了？ ！", "ニャンかくあえてきた！"));
			this.Rows.Add(new Sheet1Row("Notifications_2", "A new item is here!", "¡Tienes un nuevo item!", "C'est un nouvel objet !", "Você tem um novo item!", "У тебя новая вещица!", "你得到了一件新装饰！", "你得到了一件新裝飾！", "新しいアイテムだ！"));
			this.Rows.Add(new Sheet1Row("Notifications_3", "Your furry friend is back!", "¡Tu amigo peludo está de vuelta!", "Ta boule de poils est revenue !", "Seu amigo peludo está de volta!", "Твой пушистый друг вернулся!", "你的毛球朋友回来啦！", "你的毛球朋友回來啦！", "ニャンコが帰ってきた！"));
			this.Rows.Add(new Sheet1Row("Notifications_4", "Purr, purr, purr, purr!", "¡Purr, purr, purr, purr!", "Ron-ron, ron-ron, ron-ron, ron-ron!", "Ronrom, ronrom, ronrom, ronrom!", "Муррр, муррр, муррр, муррр!", "喵，喵，喵，喵呜呜呜！", "喵，喵，喵，喵嗚嗚嗚！", "ゴロゴロ、ゴロゴロ！"));
			this.Rows.Add(new Sheet1Row("Notifications_5", "Come back right this MEOW-ment!", "¡Regresa en este MIAU-mento!", "Reviens MIAOU-ntenant !", "Volte neste mesmo MIAUmento!", "Возвращайся сей же МЯУ-мент!", "立即喵回来！", "立即喵回來！", "帰っておいでにゃ～！"));
			this.Rows.Add(new Sheet1Row("Sharing_Text_1", "Look what the cat dragged in! #KleptoCats ", "¡Mira lo que trajo el gato! #KleptoCats", "Regarde ce que le chat a ramené ! #KleptoCats", "Olha o que o gato trouxe! #KleptoCats", "Посмотри, что принес котик! #KleptoCats", "看猫猫带了什么回来！#KleptoCats", "看貓貓帶了什麼回來！ #KleptoCats", "ニャンかくあえてきた！\u3000#KleptoCats"));
			this.Rows.Add(new Sheet1Row("Sharing_Text_2", "OMG! So cute! #KleptoCats", "¡Qué lindo! #KleptoCats", "OMG ! Trop mignon ! #KleptoCats", "UOU! Que fofo! #KleptoCats", "ОМГ! Как мило! #KleptoCats", "超可爱！#KleptoCats", "超可愛！ #KleptoCats", "マジカワ！#KleptoCats"));
			// Index 30 (rowIds.Tutorial_12, ordinal 30). It is placed after Sharing_Text_2 (index
			// 29), exactly where the enum places it, which keeps GetRow(rowIds.Tutorial_12)
			// pointing at this row.
			this.Rows.Add(new Sheet1Row("Tutorial_12", "YES! You have 4 gems now, use them to get a new cat. ", "¡Sí! Conseguiste 4 gemas, suficientes para obtener un nuevo gato. ", "YES ! Tu disposes de quatre gemmes, tu peux t'en servir pour obtenir un nouveau chat.", "YEHHH! Você tem 4 pedras preciosas agora, o suficiente para comprar um novo gato!", "ДА! У тебя 4 самоцвета, обменяй их на нового котика.", "太棒啦！你已经集齐了4颗宝石，可以买一只新猫咪回家啦。", "太棒啦！你已經集齊了4顆寶石，可以買一隻新貓咪回家啦。", "やったー！４つの鉱石で新しいニャンコ購入できる。"));
			// Index 31 (rowIds.PurchaseThanks). From here on the keys mix naming styles, for
			// example settings_sound next to Sound_On. GetRow(string) compares names
			// case-sensitively, so callers must spell each key exactly as it appears in rowIds.
			this.Rows.Add(new Sheet1Row("PurchaseThanks", "Thank you for your purrchase!", "¡Gracias por la compra! ", "Merci pour ton a-chat !", "Obrigado por sua compra!", "Спасибо за покупку, мурр!", "感谢惠顾！", "感謝惠顧！", "お買い上げありがとうごニャいます！"));
			this.Rows.Add(new Sheet1Row("settings_sound", "SOUND", "SONIDO", "SON", "SOM", "ЗВУК", "音效", "音效", "音"));
			this.Rows.Add(new Sheet1Row("Sound_On", "ON", "ENCENDIDO ", "ALLUMÉ", "LIGADO", "ВКЛ", "开", "開", "オン"));
			this.Rows.Add(new Sheet1Row("Sound_Off", "OFF", "APAGADO", "ÉTEINT", "DESLIGADO", "ВЫКЛ", "关", "關", "オフ"));
			this.Rows.Add(new Sheet1Row("settings_language", "LANGUAGE", "LENGUAJE", "LANGUE", "IDIOMA", "ЯЗЫК", "语言", "語言", "単語"));
			this.Rows.Add(new Sheet1Row("LeavingAppText", "Do you really want to leave? ", "¿En verdad quieres salir del juego?", "Veux-tu vraiment quitter le jeu ?", "Você tem certeza que quer sair?", "Ты действительно хочешь выйти?", "真的要退出游戏吗？", "真的要退出遊戲嗎？", "やめますか？"));
			this.Rows.Add(new Sheet1Row("Notifications_6", "Your kitty is still waiting to show you what it brought back", "Tu gatito sigue esperando que entres a ver lo que trajo", "Ton chat attend toujours pour te montrer ce qu'il a ramené.", "Seu bichano ainda está esperando para te mostrar o que ele trouxe", "Твой котик ждет тебя, погляди, что он принес.", "你的猫猫在等你看它带回来的东西哦。", "你的貓貓在等你看它帶回來的東西哦。", "ニャンコがおみあげお持ってあなたのおかえり待ち。"));
			this.Rows.Add(new Sheet1Row("Notifications_7", "Did you forget about your kitty? It's super sad. Please come back to check what it brought.", "¿Ya olvidaste a tu gatito? Por favor regresa a ver lo que te trajo", "As-tu oublié ton chat ? C'est trop triste. Reviens vite voir ce qu'il t'a ramené.", "Você esqueceu do seu gatinho? Por favor, volte para ver o que ele trouxe", "Забыл(а) про своего котика? Ему очень грустно. Посмотри, что он принес.", "你已经忘记你家猫猫了吗？快回来看它带什么给你了。", "你已經忘記你家貓貓了嗎？快回來看它帶什麼給你了。", "ニャンコほったらかしっぱなし？可哀想だ。どんなおみあげがあるか見てみよう。"));
			this.Rows.Add(new Sheet1Row("Notifications_8", "Come back, we really really miss you :(", "Regresa, de verdad te extrañamos mucho :(", "Reviens, tu nous manques tellement :(", "Volte... sentimos muitas, mas muitas saudades suas :(", "Возвращайся, мы очень-очень скучаем по тебе :(", "快回来吧，喵们好想你 :(", "快回來吧，喵們好想你 :(", "寂しいから戻っておいで〜  =^._.^="));
			this.Rows.Add(new Sheet1Row("settings_notifications", "NOTIFICATIONS", "NOTIFICACIONES", "NOTIFICATIONS", "NOTIFICAÇÕES", "УВЕДОМЛЕНИЯ", "通知", "通知", "お知らせ"));
			this.Rows.Add(new Sheet1Row("bio_select", "Choose me", "Elegir", "Choisir", "Escolher", "Выбери меня", "选择", "選擇", "セレクト"));
			this.Rows.Add(new Sheet1Row("review_prompt", "Do you love KleptoCats? Leave a review on the store.", "Si te gustó KleptoCats, por favor deja un comentario en la tienda.", "Si tu aimes KleptoCats, n'oublie pas de laisser un commentaire !", "Você ama KleptoCats? Deixe um comentário na loja", "Тебе нравятся KleptoCats? Оставь отзыв в магазине.", "如果你喜欢KleptoCats，在商店给喵们留言吧。", "如果你喜歡KleptoCats，在商店給喵們留言吧。", "猫ドロボ楽しんでる？ランキングよろしく。"));
			this.Rows.Add(new Sheet1Row("review_prompt_yes", "Of course! ", "Claro", "Bien sûr !", "Claro!", "Конечно!", "当然！", "當然！", "もちろん！"));
			this.Rows.Add(new Sheet1Row("review_prompt_no", "No, I don't want to help", "No quiero ayudar", "Non, je ne veux pas aider.", "Não quero ajudar ", "Я не хочу помогать", "残忍的拒绝", "殘忍的拒絕", "参加しない"));
			this.Rows.Add(new Sheet1Row("review_prompt_later", "Remind me later", "Pregúntame luego", "Redemande-moi plus tard", "Lembre-me mais tarde", "Напомнить позже", "晚点提醒我", "晚點提醒我", "後で"));
			this.Rows.Add(new Sheet1Row("calendar_title", "Daily Rewards", "Recompensas Diarias", "Récompenses Quotidiennes", "Recompensas Diárias", "Ежедневный бонус", "每日签到奖励", "每日簽到獎勵", "日々のご褒美"));
			this.Rows.Add(new Sheet1Row("calendar_day", "Day", "Día", "Jour", "Dia", "День", "天", "天", "日"));
			this.Rows.Add(new Sheet1Row("golden_cat", "There's a golden cat hidden in the room, try to find it. When you do, tap it as quickly as you can to get a lot of coins.", "Hay un gato dorado escondido en la habitación, trata de encontrarlo. Cuando lo hagas, dale tap muchas veces para conseguir muchas monedas.", "Essaie de trouver le chat en or caché dans la pièce ! Tapote-le aussi vite que possible pour gagner des pièces.", "Há um gato dourado escondido no cômodo, tente achá-lo. Quando conseguir, toque-o muitas vezes para ganhar mais moedas.", "В комнате спряталась золотая кошечка, постарайся найти ее. Как только найдешь — нажимай так быстро, как только сможешь, чтобы получить много-много монеток.", "房间里藏着一只金色猫咪，找到它之后快速点击来赢得大量金币。", "房間裡藏著一隻金色貓咪，找到它之後快速點擊來贏得大量金幣。", "金の招き猫が部屋のどこかにかるれている。見つけたら高速タップでコイン集めよう。"));
			this.Rows.Add(new Sheet1Row("confirm_GemToCoins", "Do you want to sell a Gem for 125 coins?", "¿Quieres vender una Gema por 125 monedas?", "Vendre une gemme pour 125 pièces ?", "Você gostaria de vender uma pedra preciosa por 125 moedas?", "Хочешь продать самоцвет за 125 монеток?", "想卖一颗宝石来得到125枚金币吗？", "想賣一顆寶石來得到125枚金幣嗎？", "鉱石を１２５コインで売る？"));
			this.Rows.Add(new Sheet1Row("confirm_CoinsToGem", "Do you want to buy a Gem for 250 coins? ", "¿Quieres comprar una Gema por 250 monedas?", "Acheter une gemme pour 250 pièces ?", "Você quer comprar uma pedra preciosa por 250 moedas?", "Хочешь купить самоцвет за 250 монеток?", "想用250枚金币来换一颗宝石吗？", "想用250枚金幣來換一顆寶石嗎？", "鉱石を２５０コインで買う？"));
			this.Rows.Add(new Sheet1Row("confirm_ItemPurchase", "Do you want to buy this accessory? ", "¿Quieres comprar este accesorio para tu gatito?", "Acheter cet accessoire ?", "Você quer comprar este acessório para seu gatinho?", "Хочешь купить эту вещь?", "想为你的猫咪买这件饰品吗？", "想為你的貓咪買這件飾品嗎？", "このアクセサリー買う？"));
			this.Rows.Add(new Sheet1Row("confirm_yes", "Yes", "Sí", "Oui", "Sim", "Да", "是", "是", "はい"));
			this.Rows.Add(new Sheet1Row("confirm_no", "No", "No", "Non", "Não ", "Нет", "否", "否", "いいえ"));
			this.Rows.Add(new Sheet1Row("new_cat", "New Cat", "Gato Nuevo", "Nouveau Chat", "Novo Gato", "Новый котик", "新的猫咪", "新的貓咪", "新しいニャンコ"));
			this.Rows.Add(new Sheet1Row("boutique_title", "Boutique", "Boutique", "Boutique", "Boutique", "Бутик", "饰品店", "飾品店", "ブティック"));
			this.Rows.Add(new Sheet1Row("boutique_wear", "Wear", "Usar", "Porter", "Usar", "Надеть", "穿上", "穿上", "着させる"));
			this.Rows.Add(new Sheet1Row("boutique_remove", "Remove", "Quitar", "Retirer", "Remover", "Убрать", "脱下", "脫下", "ぬがせる"));
			this.Rows.Add(new Sheet1Row("share_share", "Share", "Compartir", "Partager", "Share", "Поделиться", "分享", "分享", "シェアー"));
			this.Rows.Add(new Sheet1Row("share_get", "Get", "Obtén", "Obtenir", "Obter", "Получить", "得到", "得到", "ゲット"));
			this.Rows.Add(new Sheet1Row("share_room", "ROOM", "CUARTO", "PIECE", "CÔMODO", "КОМНАТА", "房间", "房間", "部屋"));
			this.Rows.Add(new Sheet1Row("share_screen", "SCREEN", "PANTALLA", "ÉCRAN", "TELA", "ЭКРАН", "屏幕", "屏幕", "画面"));
			// Index 62 (rowIds.tutorial_mood). This row starts with a lowercase key, and
			// rowIds.tutorial_mood is declared with the same casing at the same ordinal.
			this.Rows.Add(new Sheet1Row("tutorial_mood", "This is your cat's mood. Raise it by petting or feeding your pet. The happier your cat gets, it’ll improve your chances of getting more money and new items.", "Este es el marcador de humor de tu mascota. Su felicidad aumenta cuando lo acaricias o le das de comer. Entre más feliz sea, tendrás oportunidad de obtener más dinero y objetos nuevos.", "Voici la jauge d'humeur de ton chat. Tu peux l'améliorer en le caressant ou en lui donnant des friandises. Un chat heureux a plus de chances de ramener des pièces et de nouveaux objets.", "Este é o indicador de humor do seu gato. Sua felicidade aumenta quando o acaricia ou o alimenta. Se ele estiver muito feliz, suas chances de encontrar novos objetos e mais dinheiro aumenta.", "Это настроение твоего котика. Порадуй его, покормив или погладив питомца. Чем счастливей твой котик, тем больше монеток и тем уникальней вещички он принесет.", "这是你猫咪的情绪值，抚摸或喂食都会让它心情变好。猫猫越开心，带回装饰重复的可能性越小而金币越多。", "這是你貓咪的情緒值，撫摸或餵食都會讓它心情變好。貓貓越開心，帶回裝飾重複的可能性越小而金幣越多。", ""));
			this.Rows.Add(new Sheet1Row("catbio_EditName", "Edit name", "Editar nombre", "Éditer le nom", "Editar nome", "Добавь имя", "编辑名称", "編輯名稱", "名前変更"));
			this.Rows.Add(new Sheet1Row("Tutorial_boutique", "Hey, there's also a boutique in your album where you can buy things to dress your pet. Here are 100 coins so you can buy something cute. ", "Hey, también hay una tienda en tu álbum donde puedes comprar cositas para disfrazar a tu mascota. Aquí hay 100 monedas para que compres algo lindo.", "Dans l'album se trouve une boutique d'accessoires pour tes chats. Voici 100 pièces pour acheter quelque chose de mignon !", "Ei, há também uma boutique no seu álbum onde você pode comprar coisinhas para vestir o seu bichano! Aqui, tome 100 moedas para comprar alguma coisa fofa.", "Эй, в твоем альбоме есть бутик, где можно покупать одежду и аксессуары для питомца. Вот 100 монеток для покупки.", "嘿！我们还有一家饰品店可以购买猫猫的服装。这里有100枚金币让你给猫猫买点可爱的打扮。", "嘿！我們還有一家飾品店可以購買貓貓的服裝。這裡有100枚金幣讓你給貓貓買點可愛的打扮。", "アルバムの中にブティックで衣装が買える。ニャにかかわいい物でも買えるため、１００コインをどうぞ。"));
			this.Rows.Add(new Sheet1Row("sharing_NewCat", "#KleptoCats Here's my new friend", "#KleptoCats Aquí está mi nuevo amigo", "#KleptoCats Ma nouvelle boule de poils", "#KleptoCats Aqui está meu novo amigo", "#KleptoCats Вот мой новый друг", "#KleptoCats 这是我毛呼呼的新朋友。", "#KleptoCats 這是我毛呼呼的新朋友。", "#KleptoCats 新しい友だちの紹介"));
			this.Rows.Add(new Sheet1Row("Items_Complete", "Wow! It seems like your room is now full with a lot of cool things, that's awesome! We are working on new rooms and more things for the game. While we work, you can still collect more cats or dress your pet with things in the boutique. ", "¡Wow! Parece que tu habitación ya está llena con muchas cosas interesantes, ¡eso es asombroso! Estamos trabajando en más cuartos y cosas para el juego. Mientras eso pasa, todavía puedes coleccionar más gatos o vestir tu mascota con cositas de la boutique.", "Ouah ! Ta pièce déborde d'objets intéressants, c'est génial ! Nous travaillons sur une pièce supplémentaire et de nouveaux éléments de jeu. Pendant ce temps, tu peux toujours collectionner plus de chats ou les habiller avec des accessoires.", "Uau, que demais! Parece que seu cômodo está cheio de coisas bacanas! Isso é incrível! Nós estamos trabalhando em mais cômodos e coisas para o jogo. Enquanto a gente trabalha, você pode colecionar mais gatos e vestir o seu bichano com as coisas da boutique.", "Ого! Кажется, твоя комната под завязку заполнена вещицами. Отлично! Пока мы работаем над добавлением новых комнат и вещей, ты можешь собирать новых котиков или одевать питомцев в обновки из бутика.", "喔哦！看起来你的房间已被各种稀奇古怪的东西塞满了，真是太酷了！我们正在努力制作新的房间和装饰，期间你可以继续收集更多猫咪和饰品。", "喔哦！看起來你的房間已被各種稀奇古怪的東西塞滿了，真是太酷了！我們正在努力製作新的房間和裝飾，期間你可以繼續收集更多貓咪和飾品。", "素晴らしい！お部屋がいろんな物でいっぱいになった。すごいにゃ～！新しい部屋や小物が出来上がるまでにニャンコ達を集めたり、ブティックから仮想服を着させよう。"));
			this.Rows.Add(new Sheet1Row("SaleTittle", "Sale!", "¡Oferta!", "Promotion !", "Promoção!", "Распродажа!", "特卖！", "特賣！", "セール！"));
			this.Rows.Add(new Sheet1Row("confirm_bell", "Do you want to buy a Bell for 100 coins?", "¿Quieres comprar una campana por 100 monedas?", "Veux-tu acheter une cloche pour 100 pièces ?", "Você quer comprar um sininho por 100 moedas?", "Хочешь купить колокольчик за 100 монеток?", "想用100枚金币来买一枚铃铛吗？", "想用100枚金幣來買一枚鈴鐺嗎？", "１００コインで鈴を買う？"));
			this.Rows.Add(new Sheet1Row("restore_purchases", "Restore Purchases", "Restaurar Compras", "Restaurer les Achats", "Restaurar compras", "Восстановить покупки", "还原购买", "還原購買", "買い物リセット"));
			this.Rows.Add(new Sheet1Row("room_sharetext", "Look at my room progress!", "¡Mira el progreso de mi cuarto!", "Regardez, ma pièce se remplit !", "Olhe o progresso do meu cômodo!", "Посмотри на новую обстановку в комнате!", "看看你房间的进展！", "看看你房間的進展！", "この部屋の進化見てゴロにゃん！"));
			this.Rows.Add(new Sheet1Row("explain_room_button", "Hey, welcome back! We changed things a little bit around here. We now have a button that lets you access different rooms of the house. Please give it a try.", "¡Hola, bienvenido! Cambiamos un poco las cosas por aquí. Ahora tenemos un botón especial que te deja cambiar entre diferentes habitaciones. Por favor inténtalo.", "Quelle joie de te revoir ! On a fait quelques changements par ici. Maintenant tu peux avoir accès à différentes pièces de la maison.", "Olá, bem-vindo! Mudamos um pouco as coisas por aqui. Agora temos um botão especial que te deixa acessar novos cômodos. Por favor, experimente.", "Рады опять видеть тебя! Мы немного все поменяли. Теперь появилась специальная кнопочка, нажав на которую, ты попадешь в другие комнаты. Посмотри, какие комнаты есть в доме.", "欢迎！我们对游戏做了小小变动。你可以用特殊按钮来转换房间，请一定要试试哦！", "歡迎！我們對遊戲做了小小變動。你可以用特殊按鈕來轉換房間，請一定要試試哦！", "お帰りなさい！ちょっと改造したよ。新しいボタンで家中のいろんなお部屋が見れる。どうぞやってゴロにゃん。"));
			this.Rows.Add(new Sheet1Row("welcome_new_room", "Oh, hello! I can see you discovered that this house is more than just one room. Congrats! Every new room has different things: New cats, new objects and we even have a new mini-game for you.", "¡Hola! Puedo ver que descubriste que la casa es más que un cuarto. ¡Felicidades! Cada nueva habitación tiene diferentes cosas: Nuevos gatos, nuevos objetos y hasta un mini-juego para que te entretengas.", "Oh, salut ! Tu as découvert les pièces supplémentaires, félicitations ! Chaque pièce est différente : nouveaux chats, nouveaux objets, et même un nouveau mini-jeu !", "Ah, olá! Notei que você descobriu que este apê tem mais de um cômodo! Parabéns! Cada novo cômodo possui coisas diferentes: Novos gatos, novos objetos e até um novo minigame para te entreter.", "Привет! Вижу, ты уже увидел, что дом состоит из нескольких комнат. Исследуй! В каждой комнате тебя ждут сюрпризы: новые котики, новые вещицы и новые мини-игры.", "恭喜！你找到了这所房子里面的新房间！每一间新房间都有不同的新猫咪，新装饰和新的迷你游戏来打发时间。", "恭喜！你找到了這所房子裡面的新房間！每一間新房間都有不同的新貓咪，新裝飾和新的迷你游戲來打發時間。", "おっと！この家は一部屋だけじゃないのを発見したようだ。おめでとう！お部屋にそれぞれ違う物が見つかる：新しいニャンコやグッズ、なんとミニゲームもある。\u3000"));
			this.Rows.Add(new Sheet1Row("explain_minigame2", "Tap the food to feed the chubby cat. Earn paws, coins and gems!", "Toca la comida para darle de comer al gato gordo. Gana huellas, monedas y hasta gemas.", "Touche la nourriture pour nourrir ce chat dodu. Tu peux gagner des pattes, des pièces et des gemmes !", "Toque a comida para alimentar o gato gordo. Ganhe patinhas, moedas e até pedras preciosas.", "Нажми на корм, чтобы покормить толстопузика. Собирай вкусняшки, монетки и самоцветы!", "点击食物来喂养肥猫。赢得爪印，金币甚至宝石。", "點擊食物來餵養肥貓。贏得爪印，金幣甚至寶石。", "おやつをタッチしてぽっちゃりニャンに食べさせよう。にくきゅう、コイン、鉱石もらえる。"));
			this.Rows.Add(new Sheet1Row("Cats_complete", "OMG! You did it! You collected all the cats in this room. Awesome! We are working on new rooms and more things for the game. While we work, you can still collect the items or dress your pet with things in the boutique.", "¡WOW! ¡Lo lograste! Coleccionaste todos los gatos de este cuarto. ¡Sorprendente! Estamos trabajando en nuevas habitaciones y más cosas para el juego. Mientras trabajamos, tú puedes seguir coleccionando los objetos o vistiendo a tus gatitos con las nuevas ropas que hay en la boutique.", "OMG ! Tu l'as fait ! Tu as obtenu tous les chats de cette pièce ! Nous travaillons sur des pièces supplémentaires et de nouveaux éléments de jeu. Pendant ce temps, tu peux toujours collectionner des objets et accessoriser tes chats avec la boutique !", "UAU!! Você conseguiu! Você colecionou todos os gatos deste cômodo! Que Incrível! Nós estamos trabalhando em novos cômodos e coisas para o jogo, Enquanto trabalhamos, você pode continuar colecionando objetos ou vestir os seus bichanos com coisas da boutique.", "ОГО! Ты собрал всех котиков в этой комнате! Отлично! Мы работаем над созданием новых комнат и штучек в игре. Пока ты можешь собирать вещицы или одевать питомцев в обновки из бутика.", "喔哦！你做到了！你集齐了这个房间的所有猫咪。真是太酷了！我们正在努力制作新的房间，期间你可以继续收集更多房间装饰和猫咪的饰品。", "喔哦！你做到了！你集齊了這個房間的所有貓咪。真是太酷了！我們正在努力製作新的房間，期間你可以繼續收集更多房間裝飾和貓咪的飾品。", "すごいぞ！やったー！この部屋に出るニャンコを全部集めれたようだ。やるねぇ～！新しい部屋や小物が出来上がるまでにアイテム達を集めたり、ブティックから仮想服を着させよう。"));
			this.Rows.Add(new Sheet1Row("newroom_confirm", "Do you want to buy this new room? ", "¿Quieres comprar esta nueva habitación?", "Veux-tu acheter cette nouvelle pièce ?", "Você quer comprar este novo cômodo?", "Хочешь купить новую комнату?", "想要买新房间吗？", "想要買新房間嗎？", "新しいお部屋買う？"));
			this.Rows.Add(new Sheet1Row("unlock", "Unlock", "Desbloquear", "Débloquer", "Desbloquear", "Разблокировать", "解锁", "解鎖", "鍵外す"));
			this.Rows.Add(new Sheet1Row("free", "Free", "Gratis", "Gratuit", "Grátis", "Бесплатно", "免费", "免費", "フリー"));
			this.Rows.Add(new Sheet1Row("rooms", "Rooms", "Cuartos", "Pièces", "Cômodos", "Комнаты", "房间", "房間", "お部屋"));
			this.Rows.Add(new Sheet1Row("explain_room_system", "A new room has different things: New Cats and Items to collect, a new Mini-Game to pass the time and earn more coins. It also means that you have an extra cat to send out to collect things. Every new room has a price, but if you collect all the items in the previous room, you can unlock the new one for free. ", "Un cuarto nuevo tiene cosas diferentes: Nuevos gatos y objetos para coleccionar, un mini-juego nuevo para pasar el tiempo y conseguir más monedas. También significa que tendrás un gato extra para mandar a recolectar cosas. Todos los cuartos nuevos tienen un precio, pero si juntas todos los objetos del cuarto anterior, puedes desbloquear el cuarto nuevo gratis.", "Chaque pièce est différente : nouveaux chats, nouveaux objets à collectionner, un nouveau mini-jeu pour passer le temps et gagner davantage de pièces. Cela signifie aussi que tu peux envoyer un chat supplémentaire à la chasse aux objets ! Chaque pièce a un prix, mais si tu obtiens tous les objets de la pièce précédente, tu peux obtenir la nouvelle gratuitement !", "Um novo cômodo possui coisas diferentes: Novos gatos, objetos para colecionar e um novo minigame para matar o tempo e conseguir mais moedas. Isso também significa que você terá um gato adicional para enviar e colecionar novas coisas. Todo cômodo novo tem um preço, mas se você colecionar todos os objetos do cômodo anterior, você o desbloqueia de graça.", "В новой комнате много всего интересного: новые котики и вещицы, которые можно собрать, новые мини-игры. Также в каждой комнате будет котик, которого можно отправить на поиски новых вещиц. Каждая новая комната стоит денег, но можно открыть ее бесплатно, собрав все вещицы из предыдущей комнаты.", "新房间包括新猫咪和可收集的装饰，新的迷你游戏来打发时间赢得金币。而且你会多一只猫咪来外出收集。所有的新房间都会有一个价格，但是如果你集齐了前一个房间的所有装饰就可以免费解锁新房间。", "新房間包括新貓咪和可收集的裝飾，新的迷你游戲來打發時間贏得金幣。而且你會多一隻貓咪來外出收集。所有的新房間都會有一個價格，但是如果你集齊了前一個房間的所有裝飾就可以免費解鎖新房間。", "お部屋それぞれにちがう物があります：新しいニャンコやアイテムにミニゲームで時間つぶしながらコインを集めよう。新しいお部屋を買う事もできるけど以前の部屋につくアイテムを全部集めるとタダでもらえる。"));
			this.Rows.Add(new Sheet1Row("sale_deal", "Special Deal", "Oferta especial", "Offre spéciale", "Oferta especial", "Специальное предложение", "特卖", "特賣", "特別セール"));
			this.Rows.Add(new Sheet1Row("sale_coins", "Coin Pack Sale", "Oferta Paquete de Monedas", "Promotion Paquet de pièces", "Oferta de pacote de moedas", "Распродажа монеток", "金币包裹特卖", "金幣包裹特賣", "コインパックセール"));
			this.Rows.Add(new Sheet1Row("sale_gems", "Gem Pack Sale", "Oferta Paquete de Gemas", "Promotion Paquet de Gemmes", "Oferta de pacote de pedras preciosas", "Распродажа самоцветов", "宝石包裹特卖", "寶石包裹特賣", "鉱石パックセール"));
			this.Rows.Add(new Sheet1Row("sale_mega", "Mega Sale", "Mega Oferta", "Méga Promotion", "Mega Promoção", "Мегараспродажа", "超级特卖", "超級特賣", "メガセール"));
			// Index 84, the final row, paired with rowIds.basement_wrong (ordinal 84). A new row
			// must be appended after this line, with a matching enum member added after
			// basement_wrong and a matching rowNames entry, so that all three stay the same length
			// and order.
			this.Rows.Add(new Sheet1Row("basement_wrong", "Wrong order.", "Orden incorrecto.", "Mauvais ordre.", "Ordem incorreta.", "Неправильный порядок.", "错误指令", "錯誤指令", "間違った順序。"));
		}
		/// <summary>
		/// Select one of these IDs to get a row.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Members take the default ordinals 0, 1, 2 and so on in declaration order. Those
			/// ordinals are cast to int and used directly as indexes into Rows. Tutorial_1 is 0 and
			/// reads Rows[0].
			/// </summary>
			Tutorial_1,
			Tutorial_2,
			Tutorial_3,
			Tutorial_4,
			Tutorial_5,
			Tutorial_6,
			Tutorial_7,
			Tutorial_8,
			Tutorial_9,
			Tutorial_10,
			Tutorial_11,
			/// <summary>
			/// CatAct_1 has ordinal 11, following the eleven Tutorial members at 0 to 10, matching
			/// the row added at index 11 in the constructor.
			/// </summary>
			CatAct_1,
			CatAct_2,
			CatAct_3,
			CatAct_4,
			CatAct_5,
			Album_1,
			Album_2,
			Album_3,
			Album_4,
			Shop_1,
			Shop_2,
			Banners_1,
			Notifications_1,
			Notifications_2,
			Notifications_3,
			Notifications_4,
			Notifications_5,
			Sharing_Text_1,
			Sharing_Text_2,
			/// <summary>
			/// Tutorial_12 has ordinal 30 because it is declared after Sharing_Text_2 (29), not
			/// next to Tutorial_11. Moving it up beside Tutorial_11 would renumber it and shift
			/// every member between, breaking the pairing with Rows.
			/// </summary>
			Tutorial_12,
			PurchaseThanks,
			settings_sound,
			Sound_On,
			Sound_Off,
			settings_language,
			LeavingAppText,
			Notifications_6,
			Notifications_7,
			Notifications_8,
			settings_notifications,
			bio_select,
			review_prompt,
			review_prompt_yes,
			review_prompt_no,
			review_prompt_later,
			calendar_title,
			calendar_day,
			golden_cat,
			confirm_GemToCoins,
			confirm_CoinsToGem,
			confirm_ItemPurchase,
			confirm_yes,
			confirm_no,
			new_cat,
			boutique_title,
			boutique_wear,
			boutique_remove,
			share_share,
			share_get,
			share_room,
			share_screen,
			/// <summary>
			/// tutorial_mood has ordinal 62. Enum.Parse matches this exact casing by default, so
			/// the string "Tutorial_mood" would not resolve to it.
			/// </summary>
			tutorial_mood,
			catbio_EditName,
			Tutorial_boutique,
			sharing_NewCat,
			Items_Complete,
			SaleTittle,
			confirm_bell,
			restore_purchases,
			room_sharetext,
			explain_room_button,
			welcome_new_room,
			explain_minigame2,
			Cats_complete,
			newroom_confirm,
			unlock,
			free,
			rooms,
			explain_room_system,
			sale_deal,
			sale_coins,
			sale_gems,
			sale_mega,
			/// <summary>
			/// basement_wrong has ordinal 84, the highest, giving 85 members in total to match the
			/// 85 rows. Reordering, inserting or removing a member renumbers everything after it.
			/// </summary>
			basement_wrong,
		}
		
		/// <summary>
		/// A public array of the row keys, in the same order as rowIds and the constructor's Add
		/// calls, so rowNames[i] is the name of ordinal i and of Rows[i]. Example: rowNames[30] is
		/// "Tutorial_12". Being a public mutable array, its entries can be reassigned by any
		/// caller; nothing in this class reads it.
		/// </summary>
		public string[] rowNames = new string[] 
		{
			"Tutorial_1",
			"Tutorial_2",
			"Tutorial_3",
			"Tutorial_4",
			"Tutorial_5",
			"Tutorial_6",
			"Tutorial_7",
			"Tutorial_8",
			"Tutorial_9",
			"Tutorial_10",
			"Tutorial_11",
			"CatAct_1",
			"CatAct_2",
			"CatAct_3",
			"CatAct_4",
			"CatAct_5",
			"Album_1",
			"Album_2",
			"Album_3",
			"Album_4",
			"Shop_1",
			"Shop_2",
			"Banners_1",
			"Notifications_1",
			"Notifications_2",
			"Notifications_3",
			"Notifications_4",
			"Notifications_5",
			"Sharing_Text_1",
			"Sharing_Text_2",
			"Tutorial_12",
			"PurchaseThanks",
			"settings_sound",
			"Sound_On",
			"Sound_Off",
			"settings_language",
			"LeavingAppText",
			"Notifications_6",
			"Notifications_7",
			"Notifications_8",
			"settings_notifications",
			"bio_select",
			"review_prompt",
			"review_prompt_yes",
			"review_prompt_no",
			"review_prompt_later",
			"calendar_title",
			"calendar_day",
			"golden_cat",
			"confirm_GemToCoins",
			"confirm_CoinsToGem",
			"confirm_ItemPurchase",
			"confirm_yes",
			"confirm_no",
			"new_cat",
			"boutique_title",
			"boutique_wear",
			"boutique_remove",
			"share_share",
			"share_get",
			"share_room",
			"share_screen",
			"tutorial_mood",
			"catbio_EditName",
			"Tutorial_boutique",
			"sharing_NewCat",
			"Items_Complete",
			"SaleTittle",
			"confirm_bell",
			"restore_purchases",
			"room_sharetext",
			"explain_room_button",
			"welcome_new_room",
			"explain_minigame2",
			"Cats_complete",
			"newroom_confirm",
			"unlock",
			"free",
			"rooms",
			"explain_room_system",
			"sale_deal",
			"sale_coins",
			"sale_gems",
			"sale_mega",
			"basement_wrong",
		};
		/// <summary>
		/// Interface-typed lookup by key name, with the same behavior as GetRow(string) apart from
		/// the return type. The Sheet1Row taken from Rows is returned as an IGoogle2uRow.
		/// </summary>
		public Google2u.IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Starts as null so that a failed lookup, whose exception is caught below, returns
			// null instead of throwing.
			Google2u.IGoogle2uRow LR_Row = null;
			
			try
			{
				// Enum.Parse converts the name to a rowIds value, and its ordinal indexes Rows.
				// Example: "Tutorial_12" parses to ordinal 30 and returns Rows[30]. The match is
				// case-sensitive. A numeric string such as "5" is also accepted by Enum.Parse and
				// yields Rows[5].
				LR_Row = Rows[(int)(System.Enum.Parse(typeof(rowIds), in_RowString))];
			}
			catch (System.ArgumentException)
			{
				// Covers a name that is not a rowIds member and a null argument, since
				// ArgumentNullException derives from ArgumentException. It also covers an index
				// past the end of Rows, because ArgumentOutOfRangeException derives from
				// ArgumentException as well. In each case the error is logged and the method falls
				// through with null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			// Callers must check for null, because every caught failure ends up here without
			// throwing.
			return LR_Row;
		}
		
		/// <summary>
		/// Typed-key counterpart of the string overload: there is no parsing step, and the enum
		/// ordinal goes straight to the list index.
		/// </summary>
		public Google2u.IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			Google2u.IGoogle2uRow LR_Row = null;
			
			try
			{
				// Example: rowIds.CatAct_5 has ordinal 15 and reads Rows[15]. The cast works on
				// any rowIds value, including one produced by casting an int.
				LR_Row = Rows[(int)(in_RowID)];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				// Only KeyNotFoundException is caught here. Any other exception thrown by the
				// lookup propagates to the caller instead of being logged.
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return LR_Row;
		}

		/// <summary>
		/// Reading this property is what first creates the sheet, through NestedSheet1's type
		/// initializer. The property performs no locking of its own.
		/// </summary>
		public static Sheet1 Instance
		{
			get
			{
				// Refers to the holder class's static field. The runtime runs the holder's type
				// initializer once, before this first access completes, so every caller gets the
				// same Sheet1 object.
				return NestedSheet1.instance;
			}
		}

		/// <summary>
		/// Call these functions with a rowIds value to get a row.
		/// </summary>
		public Sheet1Row GetRow(rowIds in_RowID)
		{
			// Null is the result for any failure caught below. On success the returned row is the
			// shared object stored in Rows, not a copy, so changes made through it affect every
			// later caller.
			Sheet1Row LR_Row = null;
			
			try
			{
				// Example: GetRow(rowIds.Tutorial_1) reads Rows[0], the row added first in the
				// constructor. The result is correct only as long as the constructor order and the
				// enum order agree.
				LR_Row = Rows[(int)(in_RowID)];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				// As in GetGenRow(rowIds), only KeyNotFoundException is handled here. Any other
				// exception from the lookup passes to the caller unlogged.
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return LR_Row;
		}
		/// <summary>
		/// String-keyed lookup that returns the concrete Sheet1Row, so callers can use its members
		/// without casting from IGoogle2uRow.
		/// </summary>
		public Sheet1Row GetRow(string in_RowString)
		{
			// Stays null when the catch below fires, which is how callers detect an unknown key.
			Sheet1Row LR_Row = null;
			
			try
			{
				// The same parse-then-index path as GetGenRow(string). Example: "basement_wrong"
				// parses to ordinal 84 and returns the last row. "Basement_wrong" fails to parse
				// because of the capital letter.
				LR_Row = Rows[(int)(System.Enum.Parse(typeof(rowIds), in_RowString))];
			}
			catch (System.ArgumentException)
			{
				// Catches unknown names, a null name, and numeric strings outside 0 to 84. The
				// index error for those is also an ArgumentException. The offending text is
				// written to the Unity console.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return LR_Row;
		}

		/// <summary>
		/// The list every lookup indexes by position. It is filled only by the constructor, and its
		/// initializer runs first so the list is ready for the Adds. It is public, so outside code
		/// can add or remove rows; any change that shifts positions misaligns them with rowIds.
		/// </summary>
		public System.Collections.Generic.List<Sheet1Row> Rows = new System.Collections.Generic.List<Sheet1Row>();

		/// <summary>
		/// Holder class for lazy creation of the single Sheet1. Being nested, it can call Sheet1's
		/// private constructor, and its static field is initialized only when the holder type is
		/// first touched.
		/// </summary>
		private class NestedSheet1
		{
			/// <summary>
			/// The explicit static constructor, even though empty, stops the C# compiler from
			/// marking the type beforefieldinit. The instance is therefore built on first access to
			/// Instance and not at an earlier point the runtime might pick.
			/// </summary>
			static NestedSheet1()
			{
			}
			
			/// <summary>
			/// Readonly, so the reference cannot be replaced after the type initializer assigns it.
			/// This is the one Sheet1 that Sheet1.Instance returns.
			/// </summary>
			internal static readonly Sheet1 instance = new Sheet1();
		}
	}
}
