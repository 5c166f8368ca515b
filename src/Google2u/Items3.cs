/*
 * Holds a fixed table of 131 catalog entries and serves them by id. Each entry pairs an id with a
 * short item name and the same line of text in eight languages. A single, lazily created instance
 * is reached through Instance. Its private constructor fills the Rows list once, in the same order
 * as the rowIds enum and the rowNames array, so a row's position in the list equals the numeric
 * value of its enum member. GetRow and GetGenRow turn an enum value, or its name as a string, into
 * that position and read the list; they return the same row typed either as Items3Row or as
 * IGoogle2uRow, and they log through Unity's Debug.LogError and return null when the exception
 * they catch is thrown.
 */
using System.Collections.Generic;
namespace Google2u
{
/// <summary>
/// Sealed, with only a private constructor, so outside code can neither subclass nor construct it;
/// the one instance comes from Instance. It implements IGoogle2uDB, so it can be handed to anything
/// that expects that interface.
/// </summary>
public sealed class Items3 : IGoogle2uDB
{
    /// <summary>
    /// Runs once, when NestedItems3 initializes its static field. By then the Rows field
    /// initializer near the end of the class has already run, because C# executes all field
    /// initializers before a constructor body whatever their position in the file, so Rows is an
    /// empty list here and not null. Each Add appends at the next index, from 0 for the first call
    /// up to 130 for the last. Reordering, inserting or deleting a call shifts every later row and
    /// breaks its match with rowIds and rowNames unless those change the same way.
    /// </summary>
    private Items3()
    {
        // Each row passes ten strings. The first is an id that repeats a rowIds member name, and
        // the second is a short item name. The other eight are the same line in English, Spanish,
        // French, Portuguese, Russian, Chinese in simplified characters, Chinese in traditional
        // characters and Japanese, in that order. This row lands at index 0, the value of
        // rowIds.catalog_1.
        Rows.Add (new Items3Row("catalog_1","Matryoshka","I've always been fascinated by these dolls.","Siempre me han llamado la atención.","J'ai toujours été fasciné par ces poupées.","Sempre fui fascinado por estas bonecas!","Такие куклы всегда очаровывали меня.","我对这些娃娃一直很感兴趣。","我對這些娃娃一直很感興趣。","こういう人形は昔から面白がてた。"));
Rows.Add (new Items3Row("catalog_2","traffic cone","I don't think a car can get inside this room.","No creo que un carro pueda meterse en este cuarto.","Je suis pas sûr qu'une voiture puisse entrer ici.","Não acho que um carro entraria neste cômodo...","Не думаю, что машина поместится в этой комнате.","车是开不进这个房间的吧。","車是開不進這個房間的吧。","コーン太郎がいてもこの部屋に車は入らないなぁ。"));
Rows.Add (new Items3Row("catalog_3","cheese","Do you want mice? That's how you get mice.","¿Qué es eso? Eso es queso.","Tu veux des souris ? C'est comme ça qu'on les attrape.","Você quer ratinhos? É assim que ratinhos entram em casa.","Хочешь поймать мышку? Вот так их и ловишь.","这是什么？是奶酪啦。","這是什麼？是起司啦。","ネズミ欲しいか？こうして呼び出す事ができる。"));
Rows.Add (new Items3Row("catalog_4","cat VS vermins","A display of an epic battle.","Una muestra de una batalla épica.","Un combat épique.","Uma amostra de uma batalha épica.","Демонстрация эпической битвы.","一场史诗般战役的胜利品。","一場史詩般戰役的勝利品。","すごいバトルを見せてくれる。"));
Rows.Add (new Items3Row("catalog_5","old clock","An old timer's clock.","Un reloj de antaño.","Une vieille pendule.","Um relógio antigo.","Старые часы часовщика.","一个古老的钟表。","一個古老的鐘錶。","レトロ者の時計"));
Rows.Add (new Items3Row("catalog_6","alien egg","OMG! It hatched.","¡Dios mío! Está abierto.","OMG ! Il a éclos !","Meu Deus!!! Essa coisa rachou!","О Боже! Что-то вылупилось.","天啊！孵化出来了。","天啊！孵化出來了。","生まれちゃった！"));
Rows.Add (new Items3Row("catalog_7","darts thing","I'm not good at darts.","No soy bueno con los dardos.","Je ne suis pas bon aux fléchettes.","Não sou muito bom com dardos.","Я плохо играю в дартс.","我不太擅长飞镖。","我不太擅長飛鏢。","ダーツが下手で申し訳ありません。"));
Rows.Add (new Items3Row("catalog_8","chandelier","I'm, gonna swiiiiing...","Voooooy a columpiaaaarme...","Je vais me balancer...","Eu vou balançaaaaaaaar...","Ооо, качееели...","我要荡秋千喽哦哦哦哦哦哦…..","我要蕩秋千嘍哦哦哦哦哦哦…..","ブランコにしちゃおう。。。"));
Rows.Add (new Items3Row("catalog_9","purple plant","I haven't seen these kinds of leaves before.","Nunca había visto hojas como ésas.","J'ai encore jamais vu ce genre de feuilles.","Eu nunca vi folhas como estas antes.","Таких листьев я ещё не видел","从来没见过这种叶子。","從來沒見過這種葉子。","こんな葉っぱ見たことがない。"));
// Worked example of the index rule: this is the tenth Add, so the row sits at index 9.
// rowIds.catalog_10 has the value 9, so GetRow(rowIds.catalog_10) and GetRow("catalog_10") both
// read this row back.
Rows.Add (new Items3Row("catalog_10","green rock","Oh, thanks for the rock.","Oh, gracias por la roca.","Oh, merci pour le caillou.","Oh, obrigado pela pedra.","О, спасибо за камень.","哦，谢谢你的石头。","哦，謝謝你的石頭。","ありがとう、祝いに岩をくれて。"));
Rows.Add (new Items3Row("catalog_11","Cowboy Bebop","Out with a bang.","Se fue en un destello de gloria.","See you Space Cowboy.","Foi-se embora como um tiro.","Ушел красиво.","胜利的砰的一声枪响。","勝利的砰的一聲槍響。","バーンと去っていく。"));
Rows.Add (new Items3Row("catalog_12","rose quartz","I know it's a quartz... a pink quartz?","Sé que es un cuarzo... ¿Un cuarzo rosa?","Je sais que c'est du quartz... du quartz rose ?","Eu sei que é um quartzo... um quartzo rosa?","Это кварц... Розовый кварц?","我知道这是石英，但为啥是粉红色的？","我知道這是石英，但為啥是粉紅色的？","どんなクオーツだろう。。。ピンク？"));
Rows.Add (new Items3Row("catalog_13","peridot","I'm not that good with rocks, but this looks like a peridot.","No soy muy bueno con las rocas, pero parece un peridoto.","Je suis pas très bon en pierres mais on dirait bien un péridot.","Não sou bom com pedras, mas me parece um peridoto","Не разбираюсь в камнях, но этот похож на перидот.","我不太懂岩石，但这看起来像一颗橄榄石。","我不太懂岩石，但這看起來像一顆橄欖石。","石に詳しくないけどこれはペリドットに見えるね。"));
Rows.Add (new Items3Row("catalog_14","cat sand","It's good you guys have a place to... huh... do your business.","Es bueno que tengan un lugar para... eh... hacer sus necesidades.","C'est une bonne chose que les chats aient un endroit pour... euh... faire leurs petites affaires.","É bom que tenham um lugar para... ermm, fazer suas necessidades.","Как классно, что у вас есть место... где можно, ну...сделать свои дела.","你们有个好地方方便…呵呵…很好…","你們有個好地方方便…呵呵…很好…","便所できない小便は。。。不便だ。"));
Rows.Add (new Items3Row("catalog_15","chipote chillón","It is a red and yellow hammer which not only pulverizes enemies, but also faithfully returns to its owner's hands with a simple whistle.","Es un martillo rojo con amarillo que no sólo pulveriza a sus enemigos, sino también regresa a sus manos con un silbido.","Un marteau jaune et rouge qui ne se contente pas de pulvériser ses ennemis, mais qui retourne également aux mains de son propriétaire d'un simple sifflement.","É um martelo vermelho e amarelo que não só pulveriza os inimigos, mas também retorna fielmente às mãos do usuário com um simples assovio.","Красно-желтый молоток, который не только сокрушает врагов, но и преданно возвращается в руку владельца по свистку.","这把红黄相间的锤子不仅可以粉碎敌人，主人一个简单的口哨就可以让它飞回手中。","這把紅黃相間的錘子不僅可以粉碎敵人，主人一個簡單的口哨就可以讓它飛回手中。","これは赤ときいろのハンマーで的をやつけた後に持ち主の呼びでちゃんと手に戻ってくる。"));
Rows.Add (new Items3Row("catalog_16","watch","I don't think people use them anymore.","Creo que ya nadie los usa.","Je suis pas sûr que les gens s'en servent encore.","Eu acho que ninguém mais usa essas coisas.","А люди ещё ими пользуются?","貌似已经没人用了。","貌似已經沒人用了。","こんな物もう使われてないだろう。"));
Rows.Add (new Items3Row("catalog_17","fire/red gem","A red gem that represents fire.","Una gema roja que representa el fuego.","Une gemme rouge qui représente le feu.","Uma pedra preciosa que representa o fogo.","Красный самоцвет, символизирующий огонь.","一颗代表火焰的红色宝石。","一顆代表火焰的紅色寶石。","火を意味する赤い鉱石。"));
Rows.Add (new Items3Row("catalog_18","typewriter","I love the sound of the keys. It really takes me back.","Me gusta cómo suenan las teclas. Me trae buenos recuerdos.","J'adore le bruit des touches, ça me rappelle des souvenirs.","Eu amo o som das teclas, me traz boas memórias.","Мне нравится звук клавиш. У меня с ним связаны хорошие воспоминания.","我喜欢按键的声音，带给我很多美好的回忆。","我喜歡按鍵的聲音，帶給我很多美好的回憶。","キーの音がなつかしい。"));
Rows.Add (new Items3Row("catalog_19","mannequin","Feels like it's watching me.","Siento como que me mira.","J'ai l'impression qu'il me regarde.","Sinto como se estivesse me olhando.","Кажется, он следит за мной.","感觉像在盯着我看。","感覺像在盯著我看。","見られている感じがする。"));
Rows.Add (new Items3Row("catalog_20","3 eyed crow","I can teach you how to fly. Fly or die.","Te puedo enseñar cómo volar. Vuela o muere.","Je peux t'apprendre à voler. Voler ou mourir.","Eu posso te ensinar a voar. Voar ou morrer.","Я могу научить тебя летать. Лети или умри.","我可以教你飞翔，不飞就死吧。","我可以教你飛翔，不飛就死吧。","飛び方を教えます。飛ばなければ死ぬ。"));
Rows.Add (new Items3Row("catalog_21","fishing rod","I love fishing, so relaxing.","Me encanta pescar, es muy relajante.","J'adore pécher, ça me détend.","Eu amo pescar, é tão relaxante.","Люблю рыбалку, очень расслабляет.","最爱钓鱼了，特别放松。","最愛釣魚了，特別放鬆。","落ち着くので釣りが大好き。"));
Rows.Add (new Items3Row("catalog_22","zombie head","The head is the most important part of the body.","La cabeza es la parte más importante del cuerpo.","La tête est la partie du corps la plus importante.","A cabeça é a parte mais importante do corpo.","Голова — самая важная часть тела.","头部是身体最重要的部分。","頭部是身體最重要的部分。","体の中で頭が一番大切だ。"));
Rows.Add (new Items3Row("catalog_23","blue gem","A blue gem that represents water.","Una gema azul que representa al agua.","Une gemme bleue qui représente l'eau.","Uma pedra preciosa que representa a água.","Синий самоцвет, символизирующий воду.","一颗代表水流的蓝色宝石。","一顆代表水流的藍色寶石。","水の意味する青い鉱石。"));
Rows.Add (new Items3Row("catalog_24","fish burger","Fish burger is not my type of burger.","La hamburguesa de pescado no es mi tipo de hamburguesa.","Les hamburgers au poisson, c'est pas mon truc.","Hambúrguer de peixe não é meu tipo de hambúrguer.","Рыбный бургер не для меня.","鱼汉堡不是我喜欢的汉堡类型。","魚漢堡不是我喜歡的漢堡類型。","フィッシュバーガーは好みではない。"));
Rows.Add (new Items3Row("catalog_25","worm","Oh, hi there little guy :D","Oh, hola amiguito :D","Oh, salut petite chose.","Oh, olá amiguinho :D","О, привет, малыш :D","哦，嗨，小家伙 :D","哦，嗨，小傢伙：D","息子がこにちわーしちゃった（＾U＾）"));
Rows.Add (new Items3Row("catalog_26","sonic screwdriver","It is a multifunctional tool.","Es una herramienta multifuncional.","Un outil multifonctions.","É uma ferramenta multifuncional.","Это многофункциональный инструмент.","它是一种多功能工具。","它是一種多功能工具。","様々な使いみちがある。"));
Rows.Add (new Items3Row("catalog_27","amethyst","Not that sure, but it has the same color as an amethyst.","No estoy tan seguro de qué sea, pero tiene el mismo color que una amatista.","Je suis pas complètement sûr, mais ça a la couleur d'une améthyste.","Não tenho certeza, mas tem a mesma cor de uma ametista.","Не очень уверен, но по цвету как аметист.","不能肯定，但它和紫水晶有相同的颜色。","不能肯定，但它和紫水晶有相同的顏色。","どうだろうけどアメシストの色と似ている。"));
Rows.Add (new Items3Row("catalog_28","sapphire","This I definitely know is a sapphire.","Esta piedra sí la conozco, es un zafiro.","Ca j'en suis sûr, c'est un saphir.","Essa pedra definitivamente é uma safira.","Я точно знаю, что это сапфир.","这颗石头我认识，是蓝宝石。","這顆石頭我認識，是藍寶石。","これはまちが間違いなくサファイアだ。"));
Rows.Add (new Items3Row("catalog_29","ruby","I'm positive this is a ruby.","Estoy seguro que es un rubí.","Je suis convaincu qu'il s'agit d'un rubis","Estou certo de que é um rubi.","Уверен, что это рубин.","我能肯定这是一颗红宝石。","我能肯定這是一顆紅寶石。","ぜったいルビーだな。"));
Rows.Add (new Items3Row("catalog_30","umbrella","Doesn't look like it's going to start raining any time soon.","No parece que va a llover pronto.","On ne dirait pas qu'il va se mettre à pleuvoir.","Não parece que vai chover em breve.","Не похоже, что скоро начнется дождь.","不像要下雨的样子。","不像要下雨的樣子。","近いうちに雨が振りそうにないのに。"));
Rows.Add (new Items3Row("catalog_31","potatOS","Oh, hi. So, how are you holding up? Because I'm a potato!","Oh, hola. ¿Cómo te va? ¡Porque yo soy una papa!","Tiens. Bonjour. Alors, ça va la forme ? PARCE QUE MOI JE SUIS UNE PATATE.","Oh, olá! Como vai? Porque eu sou uma batata!","Оу, привет. Ну, как твои дела? Потому что я картошка!","哦，嗨！最近怎么样啊？我就是个土豆咋了？","哦，嗨！最近怎麼樣啊？我就是個洋芋咋了？","やぁ、元気？ぼくはポティトゥです！"));
Rows.Add (new Items3Row("catalog_32","skateboard","When I was a kid, I wanted to be a professional skateboarder.","De niño quería ser un patinador profesional.","Quand j'étais petit, je voulais devenir skateboarder professionnel.","Quando eu era pequeno, queria ser patinador profissional.","Я хотел быть скейтбордистом в детстве.","我小时候很想成为专业滑板手。","我小時候很想成為專業滑板手。","子供の頃からスケボーのプロになりたい夢があった。"));
Rows.Add (new Items3Row("catalog_33","fireworks","Those are dangerous, be careful. ","Son muy peligrosos, con cuidado.","Ils sont dangereux, prends garde.","São muito perigosos, cuidado!","Они могут быть опасны, осторожней.","很危险哦，要小心。","很危險哦，要小心。","キケンだから注意しましょう。"));
Rows.Add (new Items3Row("catalog_34","tapete","It's a tiny carpet.","Es una pequeña carpeta.","Un petit tapis.","É um tapetinho.","Это малюсенький коврик.","这是一块小小的地毯。","這是一塊小小的地毯。","ちっこいカーペット"));
Rows.Add (new Items3Row("catalog_35","swiss army knife","Those are really handy.","Son muy útiles.","Vraiment très utile.","São muito úteis.","Они такие удобные.","非常实用。","非常實用。","ちょー便利。"));
Rows.Add (new Items3Row("catalog_36","turbocolor","A turbo-color! It's been ages.","¡Un turbo-color! Hace mucho que no veía uno.","Un turbo-color ! Ca fait si longtemps !","Um turbo-color! Fazia muito tempo que não via um.","Турбо-цвет! Давно не виделись.","一个turbo-color！好久没见到了！","一個turbo-color！好久沒見到了！","なつかしみのターボカラー！"));
Rows.Add (new Items3Row("catalog_37","magic card","I used to play this TCG when I was on high school. ","Jugaba mucho este juego de niño.","Je jouais à ça quand j'étais au lycée.","Eu jogava este jogo quando era pequeno.","Я играл в эти TCG, когда был старшеклассником.","小时候常玩TCG。","小時候常玩TCG。","高校時代に人気だったTCG。"));
// Each \" puts a literal double quote into the stored text. The two Chinese columns use full-width
// quotation characters instead, which need no escape.
Rows.Add (new Items3Row("catalog_38","young poison apprentice","\"The Young Poisoner's Handbook\" How peculiar.","\"El manual del joven envenenador\", qué título tan peculiar.","\"Le manuel d'un jeune empoisonneur\". Chat-rmant.","\"O manual do jovem envenenador\", que título peculiar.","\"Справочник молодого отравителя\". Как экстравагантно.","“年轻投毒者手册”，名字真奇特。","“年輕投毒者手册”，名字真奇特。","「初ドロボのガイド」なんでやんね！"));
Rows.Add (new Items3Row("catalog_39","sandwich","Did you bite it before? Eww.","¿Lo mordiste? Guácala.","Tu as déjà mordu dedans ? Berk.","Você mordeu esse sanduíche? ECA!","Это ты его укусил? Фуу.","你咬过了吗？恶。","你咬過了嗎？惡。","かじりかけ？やだ〜"));
Rows.Add (new Items3Row("catalog_40","mouse hole","Do we have mice here? ","¿Hay ratones?","Il y a des souris ici ?","Nós temos ratos por aqui?","У нас есть мыши?","这儿有老鼠吗？","這兒有老鼠嗎？","ネズミさんいますか？"));
// The \n escape stores a line break inside the Japanese text, right after its first word; the
// other seven language columns of this row contain none.
Rows.Add (new Items3Row("catalog_41","squirtle","Italian polymath whose areas of interest included lots of things. He has been variously called the father of paleontology, ichnology, and architecture, and is widely considered one of the greatest painters of all time.","Erudito italiano con muchas áreas de interés. Ha sido llamado el padre de la paleontología, icnología y arquitectura. Es considerado también uno de los más grandes pintores de todos los tiempos.","Un érudit italien aux intérêts variés. Considéré comme le père de la paléonthologie, l'ichnologie et l'architecture, il est l'un des plus grands peintres de l'histoire.","Intelectual italiano cujas áreas de interesse incluem muitas coisas. Já foi chamado de o pai da paleontologia, icnologia e arquitetura. É considerado também um dos maiores pintores de todos os tempos.","Итальянский эрудит со множеством интересов. Много раз он был назван отцом палеонтологии, ихнологии и архитектуры и считается одним из величайших художников всех времен.","博学有着广泛兴趣领域的意大利人。曾被称为古生物学，遗迹学、和建筑学之父。同时被广泛认为是有史以来最伟大的画家。","博學有著廣泛興趣領域的義大利人。曾被稱為古生物學，遺跡學、和建築學之父。同時被廣泛認為是有史以來最偉大的畫家。","イタリア出身の\n博学者で興味をはばひろく持ってた人。ルネサンス期の典型的な「万能人」とよく呼ばれている。"));
Rows.Add (new Items3Row("catalog_42","stack paper","These documents seem important, but I can't read them.","Parecen documentos importantes, lástima que no los puedo leer.","Ces documents ont l'air important, mais je ne peux pas les lire.","Estes documentos parecem importantes, é uma pena que eu não consiga lê-los.","Кажется, это важные документы, но я не могу их прочесть.","这些文件似乎很重要，但我看不懂。","這些檔案似乎很重要，但我看不懂。","大切な書類だろうけど読めない。"));
Rows.Add (new Items3Row("catalog_43","wine glass","I swear it was empty.","Juro que estaba vacío.","Je jure qu'il était vide.","Eu juro que estava vazio.","Клянусь, он был пуст.","我发誓它本来就是空的。","我發誓它本來就是空的。","はじめから空っぽだったってば。"));
Rows.Add (new Items3Row("catalog_44","fairy in bottle","I hope it has enough air to breathe in there... wait, do they breathe?","Espero que tenga aire suficiente para respirar ahí dentro... espera, ¿respiran?","J'espère qu'elle peut respirer là-dedans... attends, est-ce qu'elle a besoin d'air ?","Espero que tenha ar suficiente pra ela respirar aí dentro. Pera, elas respiram?","Надеюсь тут достаточно воздуха для дыхания... стоп, они дышат?","希望里面有足够的空气来呼吸…等等，它们呼吸吗？","希望裡面有足够的空氣來呼吸…等等，它們呼吸嗎？","さんそう足りるかなぁ。。。待って、そもそも空気ひつようある？"));
Rows.Add (new Items3Row("catalog_45","candle","Candleja... no maybe I shouldn't.","Candleja... No, tal vez no debería.","Des bougies... non, je ne devrais pas.","Castiç... não, talvez eu não devesse falar isso.","Кендлдже...нет, наверное, не стоит.","Candleja…也许我不该。","Candleja…也許我不該。","このキャンドルでジャックを呼ぶと縄で縛られちゃう。"));
Rows.Add (new Items3Row("catalog_46","zero's sword","A sword that belongs to a Maverick hunter.","Una espada que pertenece al cazador de Mavericks.","L'épée d'un chasseur de Maverick.","Uma espada que pertenceu ao caçador de Mavericks.","Меч, который принадлежит бродячему охотнику.","这把剑属于Mavericks的独行猎人。","這把劍屬於Mavericks的獨行獵人。","マーブリック狩人の剣。"));
Rows.Add (new Items3Row("catalog_47","earphones","I miss music.","Extraño la música.","La musique me manque.","Sinto falta de música.","Мне не хватает музыки.","我想念音乐。","我想念音樂。","音楽聞きたい"));
Rows.Add (new Items3Row("catalog_48","skullheart","Every 7 years, it grants a wish to a woman.","Cada 7 años le cumple un deseo a una mujer.","Tous les 7 ans, il exauce le voeu d'une femme.","A cada 7 anos, concede um desejo para uma mulher.","Каждые 7 лет он исполняет желание одной женщины.","每7年它会实现一个女人的愿望。","每7年它會實現一個女人的願望。","７年に一回女の願いを叶える。"));
Rows.Add (new Items3Row("catalog_49","Heavy Machine gun","Heavy Machine Gun!","¡Ametralladora pesada!","Artillerie lourde !","Uma metralhadora pesada!","Крупнокалиберный пулемёт!","重型机枪！","重型機槍！","ヘビーマシンガン！"));
Rows.Add (new Items3Row("catalog_50","pokemon potion","It restores HP.","Sube el HP.","Elle rend des PV.","Recupera seu HP.","Восстанавливает ХП.","恢复HP。","恢復HP。","HPを補充する。"));
Rows.Add (new Items3Row("catalog_51","racket","A regular racket.","Una raqueta normal.","Une raquette normale.","Uma raquete normal.","Обычная ракетка.","普通球拍。","普通球拍。","どこにでもあるラケット"));
Rows.Add (new Items3Row("catalog_52","yarn","Cats love yarn.","Los gatos aman el estambre.","Les chats adorent les patates douces.","Gatos amam novelos.","Кошки любят клубочки.","猫咪们超爱毛线团。","猫咪們超愛毛線團。","ニャンコはヒモ好き。"));
Rows.Add (new Items3Row("catalog_53","bucket","A yellow bucket.","Una cubeta amarilla.","Un seau jaune.","Um balde amarelo.","Желтое ведро.","一个黄色的桶。","一個黃色的桶。","きいろいバケツ"));
Rows.Add (new Items3Row("catalog_54","bow","... and you have my bow...","... y tienes mi arco ...","... et vous avez mon arc...","...e você tem o meu arco...","...и у тебя мой лук...","…你有我的弓…","…你有我的弓…","。。。山幸さん。。。"));
Rows.Add (new Items3Row("catalog_55","almanac","It's too late to actually use it.","Es muy tarde para usarlo.","Il est trop tard pour en faire bon usage.","É um pouco tarde para usá-lo.","Слишком поздно его использовать.","用它已经太晚了。","用它已經太晚了。","使うのに遅い。"));
Rows.Add (new Items3Row("catalog_56","spike","Get out!","¡Vete de aquí!","Dehors !","Chispa daqui!","Иди ты!","走开啦！","走開啦！","出て行け！"));
// The Japanese string carries an English note in parentheses as part of its own text; nothing in
// this class separates the two, so the row stores and returns them together.
Rows.Add (new Items3Row("catalog_57","japanese eye lamp","I'm not familiar with this Yokai.","No conozco este Yokai.","Je ne connais pas ce yokai.","Eu não conheço este Yokai.","Этот Ёкай мне незнаком.","我不认识这只Yokai（妖怪）。","我不認識這只Yokai（妖怪）。","提灯お化けは付喪神の一家。(the cyochin-obake is part of the tsukumogami catagory)"));
Rows.Add (new Items3Row("catalog_58","ghost head","Is that a ghost? Nah I must be seeing things.","¿Eso es un fantasma? Nah, seguro estoy viendo cosas.","Un fantôme ? Je dois avoir des hallucinations.","Isso é um fantasma? Nah, eu devo estar vendo coisas.","Это привидение? Не, наверное меня просто глючит.","一只幽灵？不可能，我肯定眼花了。","一隻幽靈？不可能，我肯定眼花了。","ゆうれい？やっ、きっと目がおかしい。"));
Rows.Add (new Items3Row("catalog_59","hairy coconut","A tribble!","¡Un tribble!","Une tribule !","Um tribble!","Трехтрубка!","一个 tribble!","一個tribble！","トリブルだ！"));
Rows.Add (new Items3Row("catalog_60","egg","A dinosaur egg?","¿Un huevo de dinosaurio?","Un oeuf de dinosaure ?","Um ovo de dinossauro?","Яйцо динозавра?","一枚恐龙蛋？","一枚恐龍蛋？","ひょっとしたら恐竜の卵？"));
Rows.Add (new Items3Row("catalog_61","thing with plants","I wonder what kind of plants it's growing.","Me pregunto qué tipo de planta crece en su interior.","Je me demande de quelle espèce il s'agit.","Me pergunto que tipo de planta cresce em seu interior.","Интересно, что за растения тут растут.","不知道会长出什么样的植物。","不知道會長出什麼樣的植物。","どんなもんが育つんだろ。"));
Rows.Add (new Items3Row("catalog_62","turtle raphael","Italian painter and architect of the High Renaissance. His work is admired for its clarity of form, ease of composition, and visual achievement of the Neoplatonic ideal of human grandeur.","Pintor y arquitecto Italiano del Renacimiento. Su trabajo es admirado por su claridad de forma, su composición y el logro visual del ideal Neoplatónico de la grandeza humana.","Peintre et architecte italien de la Renaissance. Son travail est admiré pour la clarté de ses formes, les compositions simples, et la réalisation visuelle des idéaux de grandeur Néoplatoniques.","Pintor e arquiteto Italiano do Renascimento. Seu trabalho é admirado pela claridade da forma, sua composição e por ter alcançado o ideal Neoplatônico de grandeza.","Итальянский художник и архитектор эпохи Возрождения. Его работа вызывает восхищение своей ясностью формы, простотой композиции и наглядного достижения неоплатонического идеала человеческого величия.","意大利文艺复兴时期的画家和建筑师。其作品特点为其清晰的形式，构图和体现了人类拉图理想的视觉效果。","義大利文藝復興時期的畫家和建築師。其作品特點為其清晰的形式，構圖和體現了人類拉圖理想的視覺效果。","盛期ルネサンスを代表するイタリアの画家や建築家であった人。彼の作品は滑らかさと人の姿をもっとも美しく表すことにそんけいされている。"));
Rows.Add (new Items3Row("catalog_63","big eyed snake","Is this for real? Another snake!","¿Otra serpiente? ¿de verdad?","Vraiment ?! Encore un serpent !","Sério? Outra cobra?","Серьезно? Ещё одна змея!","又一条蛇？饶了我吧！","又一條蛇？饒了我吧！","夢か？ヘビニョロ！"));
Rows.Add (new Items3Row("catalog_64","naked dwarf honeydew","Can't stop digging holes.","No puede dejar de cavar hoyos.","Il ne peut pas s'empêcher de creuser.","Não dá pra parar de cavar buracos.","Не может прекратить копать ямы.","不能停止挖洞。","不能停止挖洞。","こいつは穴掘りがたまらん。"));
Rows.Add (new Items3Row("catalog_65","hamster","Don't open that! It seems dangerous.","¡No lo abras, parece peligroso!","Mieux vaut ne pas l'ouvrir ! Ca a l'air dangereux.","Não abra isso, parece perigoso!","Не открывай! Кажется, это что-то опасное.","不要打开！看起来很危险！","不要打開！看起來很危險！","危ない！開けないほうがいいかも。"));
Rows.Add (new Items3Row("catalog_66","sword","It is a Valyrian steel sword with a wolf on its pommel.","Es una espada de acero de Valyria con un lobo en su puño.","Une épée d'acier Valyrien avec un pommeau en forme de loup.","É uma espada de aço de Valyria com um lobo no seu punhal.","Это валирийский стальной меч с волком на рукоятке.","这是一把狼首柄的瓦雷利亚钢剑。","這是一把狼首柄的瓦雷利亞鋼劍。","柄頭にオオカミがついてるヴァリリア鋼の剣。"));
Rows.Add (new Items3Row("catalog_67","pingu","It reminds me of an old claymation I used to watch as a kid.","Me recuerda a una animación que veía de niño.","Ca me rappelle un vieux dessin animé en pâte à modeler que je regardais quand j'étais petit.","Me lembra uma antiga animação de massinha que eu via quando era pequeno.","Напоминает старые пластилиновые фильмы, которые я смотрел в детстве.","让我想起小时候常看的一部动画片。","讓我想起小時候常看的一部動畫片。","子供の頃に見てたクレイメーションっぽい。"));
Rows.Add (new Items3Row("catalog_68","turtle mike","Italian sculptor, painter, architect, poet, and engineer of the High Renaissance who exerted an unparalleled influence on the development of Western art.","Escultor, pintor, arquitecto, poeta e ingeniero italiano del alto renacimiento que ejerció una influencia sin precedentes en el desarrollo del arte occidental.","Sculpteur, peintre, architecte, poète et ingénieur italien de la Haute Renaissance qui exerçait une immense influence sur le développement de l'art occidental.","Escultor, pintor, arquiteto, poeta e engenheiro italiano da Alta Renascença que exerceu uma influência sem precedentes no desenvolvimento da arte ocidental.","Итальянский скульптор, живописец, архитектор, поэт и инженер эпохи возрождения, оказавший беспрецедентное влияние на развитие западного искусства.","意大利雕塑家、画家、建筑师、诗人和工程师，对西方艺术的发展产生了空前的影响。","義大利雕塑家、畫家、建築師、詩人和工程師，對西方藝術的發展產生了空前的影響。","このルネサンス時代イタリア出身の絵かき、彫刻家、詩人や工兵であった人は西洋の美術を誰よりもえいきょうとなった。"));
Rows.Add (new Items3Row("catalog_69","skulltula","A large spider with a skull-like abdomen.","Una araña enorme con un abdomen que parece calavera.","Une grosse arraignée à l'abdomen en forme de crâne.","Uma aranha enorme cujo abdome se parece com uma caveira.","Большой паук с брюшком, похожим на череп.","一只肚子上的花纹像骷髅的巨大蜘蛛。","一隻肚子上的花紋像骷髏的巨大蜘蛛。","ズガイコツっぽいお腹のクモ。"));
Rows.Add (new Items3Row("catalog_70","shield","A coat of arms.","Un escudo de armas.","Un blason.","Um brasão.","Геральдический щит.","一件武器的外壳。","一件武器的外殼。","紋章"));
Rows.Add (new Items3Row("catalog_71","scorpion","Based entirely on its colors, I think it is poisonous.","Basándome completamente en sus colores, creo que es venenoso.","Si je me base sur ses couleurs, je pense qu'il est vénimeux.","Baseado somente nas cores, eu diria que é venenoso.","Судя по цветам, он определенно ядовит.","完全基于颜色，我认为它是有毒的。","完全基於顏色，我認為它是有毒的。","色的に毒持ちだと思う。"));
Rows.Add (new Items3Row("catalog_72","golf stick","I don't really play golf.","Nunca he jugado golf.","Je joue pas vraiment au golf.","Nunca joguei golf.","Я не играю в гольф.","从来没打过高尔夫。","從來沒打過高爾夫。","あんまりゴルフしない。"));
Rows.Add (new Items3Row("catalog_73","speak no evil","Speak no evil.","No decir el mal.","Ne dis rien.","Não fale o mal.","Не произноси зла.","不说邪恶。","不說邪惡。","言わざる"));
// The name ends with a space, kept exactly as written. No lookup in this class compares item
// names, so the space has no effect on retrieval by id.
Rows.Add (new Items3Row("catalog_74","hear no evil ","Hear no evil.","No escuchar el mal.","N'entends rien.","Não ouça o mal.","Не слушай зла.","不听邪恶。","不聽邪惡。","聞かざる"));
Rows.Add (new Items3Row("catalog_75","see no evil","See no evil.","No ver el mal.","Ne vois rien.","Não veja o mal.","Не смотри на зло.","不看邪恶。","不看邪惡。","見ざる"));
Rows.Add (new Items3Row("catalog_76","fat fairy","Are you really a fairy?","¿De verdad eres una hada?","Es-tu vraiment une fée ?","É uma fada de verdade?","А ты правда фея?","你真的是精灵吗？","你真的是精靈嗎？","こんなヨウセイあり？"));
// This row and the next five share the base name "infinity gem" with a number from 1 to 6. They
// occupy the consecutive indexes 76 to 81, matching catalog_77 to catalog_82.
Rows.Add (new Items3Row("catalog_77","infinity gem 1","Reality...","Realidad...","Réalité...","Realidade...","Реальность...","现实…","現實…","現実。。。"));
Rows.Add (new Items3Row("catalog_78","infinity gem 2","Soul...","Alma...","Ame...","Alma...","Душа...","灵魂…","靈魂…","魂。。。"));
Rows.Add (new Items3Row("catalog_79","infinity gem 3","Mind...","Mente...","Esprit...","Mente...","Разум...","心灵…","心靈…","一心。。。"));
Rows.Add (new Items3Row("catalog_80","infinity gem 4","Power...","Poder...","Pouvoir...","Poder...","Сила...","力量…","力量…","力。。。"));
Rows.Add (new Items3Row("catalog_81","infinity gem 5","Time...","Tiempo...","Temps...","Tempo...","Время...","时间…","時間…","時。。。"));
Rows.Add (new Items3Row("catalog_82","infinity gem 6","Space...","Espacio...","Espace...","Espaço...","Пространство...","空间…","空間…","宇宙。。。"));
Rows.Add (new Items3Row("catalog_83","pearl","It is a pearl.","Es una perla.","C'est une perle.","É uma pérola.","Это жемчужина.","一颗珍珠。","一顆珍珠。","パールだよ。"));
Rows.Add (new Items3Row("catalog_84","golden poop","What a weird shape.","Qué forma tan rara.","Il a une drôle de forme.","Que forma esquisita.","Какая странная форма.","形状真奇怪。","形狀真奇怪。","変な形。"));
Rows.Add (new Items3Row("catalog_85","game of thrones throne","A throne made of iron.","Un trono hecho de metal.","Un trône fait de fer.","Um trono feito de metal.","Железный трон.","铁王座。","鐵王座。","鉄の王座"));
Rows.Add (new Items3Row("catalog_86","plastic worm","It is a toy. A precompressed helical spring.","Es un juguete.","C'est un jouet. Un ressort compressé.","É um brinquedo.","Это игрушка. Сжатая витая пружина.","一个玩具。预压缩螺旋弹簧。","一個玩具。預壓縮螺旋彈簧。","予備圧縮された渦状型と言うかオモチャなんだけど。"));
Rows.Add (new Items3Row("catalog_87","owl","Owls are like winged cats, don't you think?","Los búhos son como gatos con alas, ¿no te parece?","Les hiboux ressemblent à des chats ailés, tu ne trouves pas ?","Corujas são tipo gatos com asas, você não acha?","Совы похожи на крылатых котов, разве нет?","猫头鹰就像只有翅膀的猫，你不这么认为吗？","貓頭鷹就像只有翅膀的猫，你不這麼認為嗎？","フクロウは羽の生えたニャンコっぽいよね？"));
Rows.Add (new Items3Row("catalog_88","green creature","I haven't seen this creature before. Interesting...","Nunca había visto una criatura así. Interesante...","Je n'ai jamais vu cette créature auparavant. Intéressant.","Nunca vi uma criatura tão interessante assim.","Я не видел этого создания раньше. Интересно...","以前从没见过这种动物。真有趣…","以前從沒見過這種動物。真有趣…","こんな動物初めて見た。"));
Rows.Add (new Items3Row("catalog_89","camera","Are you really spying on me?","¿Me estás espiando?","Est-ce que tu m'espionnes ?","Você estava me espiando?","Ты за мной шпионишь?","你在监视我吗？","你在監視我嗎？","スパイしてるの？"));
Rows.Add (new Items3Row("catalog_90","peanut","Glad I'm not allergic.","Qué bueno que no soy alérgico.","Heureusement, je ne suis pas allergique.","Que bom que não sou alérgico.","Хорошо, что у меня нет аллергии.","还好我不过敏。","還好我不過敏。","アレルギーがなくてよかった。"));
Rows.Add (new Items3Row("catalog_91","dead squirrel","Stop bringing me dead animals.","Deja de traerme animales muertos.","Arrête de me ramener des animaux morts.","Pare de me trazer bichos mortos.","Перестань приносить мне мертвых животных.","别再叼死动物给我啦！","別再叼死動物給我啦！","死んだ動物持ってくるな。"));
Rows.Add (new Items3Row("catalog_92","cat post","Treat yo' self.","Uno se tiene que consentir.","Fais-toi plaisir.","Vá lá e divirta-se!","Побалуй себя.","有时需要奖励自己。","有時需要獎勵自己。","自分に良いことをしよう。"));
Rows.Add (new Items3Row("catalog_93","moth","I'm going to name you Clarice.","Te voy a nombrar Clarice.","Je vais t'apeller Clarice.","Vou te chamar de Clarice.","Я назову тебя Кларисой.","我要叫你Clarice。","我要叫你Clarice。","クラリスと名付けしよう。"));
Rows.Add (new Items3Row("catalog_94","glitch","Huh, what an interesting phenomenon.","Huh, qué interesante fenómeno.","Quel phénomène intéressant.","Uau, que fenômeno interessante.","Хм, интересный феномен.","嗯，很有趣的现象。","嗯，很有趣的現象。","なんだ、面白い現象だね。"));
Rows.Add (new Items3Row("catalog_95","cap","It's not branded at all, that's weird.","No tiene marca, qué raro.","Il n'y a aucune marque, c'est bizarre.","Não tem marca, que estranho.","На ней нету никакого логотипа, странно.","没有牌子，真奇怪。","沒有牌子，真奇怪。","おかしい、ブランド物じゃあないようだ。"));
Rows.Add (new Items3Row("catalog_96","green gem","A green gem that represents wind.","Una gema verde que representa el viento.","Une gemme verte qui représente le vent.","Uma pedra preciosa verde que representa o vento.","Зеленый камень, символизирующий ветер.","一颗代表风的绿色宝石。","一顆代表風的綠色寶石。","風を意味するみどり色の鉱石。"));
Rows.Add (new Items3Row("catalog_97","gas mask","Gas masks are super creepy yet useful.","Las máscaras de gas son super feas pero muy útiles.","Les masques à gas font peur mais ils sont utiles.","As máscaras de gás são super medonhas, mas úteis.","Противогазы ужасно выглядят, но полезны.","防毒面具虽然很难看但是很实用。","防毒面具雖然很難看但是很實用。","ガスマスクは不気味だけどすごく役に立つ。"));
Rows.Add (new Items3Row("catalog_98","ink","Ink ribbons are good for saving your progress.","Las cintas de tinta son muy buenas para guardar el progreso.","Des rubans d'encre pour sauvegarder ta partie.","Fitas de máquina de escrever são muito boas para salvar o seu jogo.","Чернильные ленты хороши для сохранений.","用墨水带来保存进度很不错。","用墨水帶來保存進度很不錯。","インクリボンはセーブするときに便利。"));
Rows.Add (new Items3Row("catalog_99","infinity pawntlet","It has 6 different holes to hold something.","Tiene 6 agujeros diferentes para guardar algo.","Il y a six trous différents pour y accrocher quelque chose.","Possui 6 buracos diferentes para guardar alguma coisa.","Гм...6 различных отверстий для чего-то.","它有6个不同的洞来藏东西。","它有6個不同的洞來藏東西。","何かを入れるために６つの穴がついてる。"));
Rows.Add (new Items3Row("catalog_100","yoyo","\"Wake me up, before you go-go...\" Silly song.","\"Wake me up, before you go-go\"... Qué canción tan tonta.","\"Wake me up, before you go-go...\". Quelle chanson stupide.","\"Wake me up, before you go-go\"... Que música tonta.","\"Wake me up, before you go-go...\" Какая глупая песня.","“在你走,走之前唤醒我\"...好傻的歌。","“在你走，走之前喚醒我“…好傻的歌。","「ウエィクミアップ、踊りに行くなら僕も連れてって」なんて変わった曲。"));
Rows.Add (new Items3Row("catalog_101","lion head","The ornate lion head. So regal.","Una cabeza de león ornamental, qué majestuoso.","Une tête de lion. Majestueuse.","Uma cabeça de leão ornamental, que majestosa.","Богато украшенная голова льва. Так величественно.","华丽的狮子头，真是太奢侈了！","華麗的獅子頭，真是太奢侈了！","堂々としたライオンの頭。"));
Rows.Add (new Items3Row("catalog_102","orange plant","It's curious how the pigmentation of the berries in this region seem to resemble cute little faces.","Qué curioso que la pigmentación de las bayas en esta región haga que parezca que tienen caras.","La pigmentation des baies de la région ressemble à d'adorables petits visages. Curieux.","É curioso que a pigmentação das frutas nesta região faz com que elas pareçam ter carinhas.","Любопытно, что в этом регионе у ягод такая пигментация, что они похожи на лица.","这一地区的色素让浆果看起来像有脸一样，真是神奇。","這一地區的色素讓漿果看起來像有臉一樣，真是神奇。","この辺のベリーの色付けは小さくてかわいい顔に見える。"));
Rows.Add (new Items3Row("catalog_103","mushrooms","These look like they belong in a video game.","Parecen sacados de un videojuego.","On dirait qu'ils sortent d'un jeu vidéo.","Parecem ter saído de um videogame.","Похоже, что они из видеоигры.","看起来是一个电子游戏里的人物。","看起來是一個電子遊戲裏的人物。","ゲームに出てきそう。"));
Rows.Add (new Items3Row("catalog_104","dandelion","I love blowing on them.","Me gusta soplarles.","J'adore les souffler.","Eu gosto de assoprá-los.","Мне нравится на них дуть.","我喜欢吹它。","我喜歡吹它。","吹き飛ばすのが好き。"));
Rows.Add (new Items3Row("catalog_105","diamond","Interesting fact: On Jupiter and Saturn it rains diamonds.","Dato curioso: En Júpiter y Saturno llueven diamantes.","Chose intéressante : il pleut des diamants sur Jupiter et Saturne.","Dado curioso: Em Júpiter e Saturno, chovem diamantes.","Интересный факт: на Юпитере и Сатурне дождь из бриллиантов.","趣味小知识：木星和土星会下钻石雨。","趣味小知識：木星和土星會下鑽石雨。","オモロイ真実：木星や土星にはダイヤが雨のように降ってくる。"));
Rows.Add (new Items3Row("catalog_106","helix fossil","All hail the helix fossil.","Todos alaben al fósil helix.","Gloire au nautile !","Vida longa ao fóssil helix!","Слава ископаемой раковине!","螺旋化石冰雹。","螺旋化石冰雹。","ヘリックス化石にあいさつしよう。"));
Rows.Add (new Items3Row("catalog_107","zombie foot","That's a right foot.","Es un pie derecho.","C'est un pied droit.","É um pé direito.","Это правая нога.","一只右脚。","一隻右脚。","それは右足。"));
Rows.Add (new Items3Row("catalog_108","fenix feathers","These are just the feathers, where is the phoenix?","Son sólo las plumas, ¿dónde está el fénix?","Ce ne sont que les plumes, où est le phénix ?","São só as penas, mas onde está a fênix?","Одни перья, а где же феникс?","只有羽毛？凤凰去了哪里？","只有羽毛？鳳凰去了哪裡？","羽をおいて、フェニックスはどこへ行ったのかしら？"));
// The \t escape leaves a tab character at the end of the English text; the other columns of this
// row end without it.
Rows.Add (new Items3Row("catalog_109","minecraft cube","More than 500 sold!\t","¡Más de 500 vendidos!","Plus de 500 se sont vendus !","Mais de 500 vendidos!","Продано больше 500!","已售出500件！","已售出500件！","５００品以上完売！"));
Rows.Add (new Items3Row("catalog_110","pink star","No! this is Patrick!","¡No, yo soy Patricio!","Oh non ! C'est Patrick !","Não, eu me chamo Patrick!","Нет! Это Патрик!","不！我不是派大星！","不！我不是派大星！","まさか〜！パトリックだった！"));
// The name "zombie hand" appears again for catalog_127. Names need not be unique, because rows are
// told apart only by their position and the enum member that matches it.
Rows.Add (new Items3Row("catalog_111","blue plushie","A squid plushie! How cute. ","Un peluche de pulpo, qué lindo.","Un poulpe en peluche, c'est trop mignon !","Uma lulinha de pelúcia, que fofo!","Плюшевый кальмар! Как мило.","一只章鱼娃娃，真可爱！","一隻章魚娃娃，真可愛！","イカのぬいぐるみ！とてもキュート。"));
Rows.Add (new Items3Row("catalog_112","duck","Little duck!","¡Patito!","Petit canard !","Um patinho!","Маленькая уточка!","小鸭子！","小鴨子！","小アヒルちゃん！"));
Rows.Add (new Items3Row("catalog_113","cake","It doesn't look like a lie to me.","No parece una mentira.","Ca n'a pas l'air d'un mensonge.","Não parece de mentira.","Не похоже на ложь.","不像是恶作剧。","不像是惡作劇。","ウソに見えない。"));
Rows.Add (new Items3Row("catalog_114","sheik shampoo","No more tears.","No más lágrimas.","Plus de larmes.","Chega de lágrimas.","Нет больше слез.","再不用流眼泪啦！","再不用流眼淚啦！","涙こぼさず。"));
Rows.Add (new Items3Row("catalog_115","soap","A bar of soap.","Un jabón.","Une barre de savon.","Um sabão.","Кусок мыла.","一块肥皂。","一塊肥皂。","石けん。"));
Rows.Add (new Items3Row("catalog_116","eye","Is that some sort of keyhole?","¿Es una especie de cerradura?","Est-ce que c'est une sorte de serrure ?","É uma espécie de fechadura?","Это замочная скважина?","这是什么特殊的钥匙孔吗？","這是什麼特殊的鑰匙孔嗎？","カギ穴なの？"));
Rows.Add (new Items3Row("catalog_117","axolotl","Axolotls are very cute.","Los ajolotes son muy lindos.","Les axolotls sont vraiment mignons.","Os axolotes são muito lindos.","Аксолотли очень милые.","蝾螈是很可爱的。","蠑螈是很可愛的。","アクソロットルスはゲキカワ。"));
Rows.Add (new Items3Row("catalog_118","faucet","I don't know how to install a faucet.","No sé cómo poner un grifo.","Je ne sais pas comment installer un lavabo.","Não sei como instalar uma torneira.","Я не знаю, как установливать кран.","不知道如何安装水龙头。","不知道如何安裝水龍頭。","じゃぐちのせっちができない。"));
Rows.Add (new Items3Row("catalog_119","zombie hand","He'll be back.","Él regresará.","Il reviendra.","Ele voltará.","Он вернется.","他会回来的。","他會回來的。","持ち主が戻ってくるだろう。"));
Rows.Add (new Items3Row("catalog_120","colored bug","As a kid I would tie a string carefully around their legs and fly them around.","De niño le amarraba una cuerda en las patas y los volaba.","Quand j'étais petit, j'attachais une ficelle à leur patte et les faisais voler.","Quando criança, eu amarrava um fiozinho nas suas patas e os levava voando comigo.","Когда я был ребенком, я привязывал их на веревочку и отпускал в полет.","小时候我会在它腿上栓一根线像风筝一样放。","小時候我會在它腿上栓一根線像風箏一樣放。","子供の頃にていねいに足に糸を結びつけ、おさんぽうさせた。"));
Rows.Add (new Items3Row("catalog_121","cupcake","Looks delicious.","Se ve delicioso.","Il a l'air délicieux.","Parece delicioso.","Выглядит вкусно.","看起来很好吃。","看起來很好吃。","美味しそう。"));
Rows.Add (new Items3Row("catalog_122","turtle donatello","Renaissance sculptor from Florence. He studied classical sculpture, and used this to develop a fully Renaissance style in sculpture, whose periods in Rome, Padua and Siena introduced to other parts of Italy a long and productive career.","Escultor del renacimiento de Florencia. Estudió escultura clásica, y lo utilizó para desarrollar un estilo plenamente renacentista en la escultura, cuyos periodos en Roma, Padua y Siena introducido a otras partes de Italia una carrera larga y productiva.","Sculpteur florentin de la Renaissance. Il a étudié la sculpture classique, et l'a utilisé pour développer le style de la Renaissance, introduit dans toutes les parts de l'Italie depuis Rome, Padoue et Sienne, le menant à une carrière longue et productive.","Escultor da Renascença de Florença. Estudou escultura clássica e a utilizou para desenvolver um estilo completamente renascentista na escutura. Seus períodos em Roma, Padua e Siena introduziram a outras partes da Itália uma carreira ampla e produtiva.","Скульптор эпохи Ренессанса из Флоренции. Изучал классическую скульптуру и использовал эти знания при создании статуй в Риме, Падуе, Сиене и других частях Италии на протяжении всей своей карьеры.","文艺复兴时期的佛罗伦赛雕刻家。他曾学习过古典雕塑，并用来发展了文艺复兴风格。其作品在罗马、帕多瓦和锡耶纳及意大利其它地区风靡一时。","文藝復興時期的佛羅倫賽雕刻家。他曾學習過古典雕塑，並用來發展了文藝復興風格。其作品在羅馬、帕多瓦和錫耶納及義大利其它地區風靡一時。","ルネサンス初期のイタリア、フローレンス出身の彫刻家。彼のスタイルはロマ、パドゥア、シエナやイタリア中にえいきょうを与え、長いキャリアとなった。"));
Rows.Add (new Items3Row("catalog_123","cybernetic egg","I have no clue what this is.","No tengo ni idea de qué sea esto.","Je n'ai aucune idée de ce que c'est.","Não tenho idéia de que raios é isto.","Даже не знаю, что это.","搞不清楚这是啥。","搞不清楚這是啥。","なんじゃこりゃー！"));
Rows.Add (new Items3Row("catalog_124","bonsai tree","An ornamental tree or shrub grown in a pot and artificially prevented from reaching its normal size.","Un árbol ornamental crecido en una maceta y que artificialmente le previnieron alcanzar su tamaño normal.","Un arbre ou buisson ornemental en pot et artificiellement incapable d'atteindre une taille normale.","Uma árvore ornamental crescida num potinho e que artificialmente foi prevenida de se chegar em seu tamanho normal.","Декоративное дерево или кустарник, растущее в горшке. Его форма и размер поддерживаются искусственно.","一种在花盆里生长的观赏树或灌木，被剪裁来阻止其正常生长。","一種在花盆裏生長的觀賞樹或灌木，被剪裁來封锁其正常生長。","不自然に小さく、器で育たれる飾り物の木。"));
Rows.Add (new Items3Row("catalog_125","zombie foot 2","At least he doesn't have two left feet.","Al menos sabemos que no tiene dos piez izquierdos.","Au moins il n'a pas deux pieds gauches.","Pelo menos sabemos que não possui dois pés esquerdos.","У него хотя бы не две левых ноги.","至少它没有两只左脚。","至少它沒有兩隻左脚。","左足が２つじゃあなくてよかった。"));
Rows.Add (new Items3Row("catalog_126","zombie torso","It's like it's looking at me.","Parece que me está viendo.","J'ai l'impression qu'il me regarde.","Parece que está me observando.","Кажется, он смотрит на меня.","好像在看我。","好像在看我。","見られている感じがする。"));
Rows.Add (new Items3Row("catalog_127","zombie hand","The color doesn't seem right.","El color está raro.","La couleur n'a pas l'air normale.","Esta cor está meio esquisita.","Странный цвет.","颜色看起来很奇怪。","顏色看起來很奇怪。","変色しちゃってる。"));
Rows.Add (new Items3Row("catalog_128","moped flcl","It says \"Belongs to Haruko\".","Tiene una nota que dice \"Propiedad de Haruko\".","C'est écrit \"propriété de Haruko\".","Está escrito \"Propriedade de Haruko\"","Ту написано \"Собственность Харуко\"","上面写着“属于Haruko\"。","上面寫著“屬於Haruko“。","「ハルコの物」だと書かれている。"));
Rows.Add (new Items3Row("catalog_129","pig","Officer Hamson reporting for duty. lol...ok just keep it together.","Oficial Hamson reportándose para trabajar... Ok, sólo no hagan mucho relajo.","Officier Jean-bon, au rapport. Lol. Ok je me calme.","Oficial Hamson se reportando para o serviço. Ok, apenas mantenha a cabeça fria. ","Офицер Ветчинсон на службу прибыл. Лол...хорошо, держи себя в руках.","Hamson长官报道…好吧，别太吵了。","Hamson長官報導…好吧，別太吵了。","ハム子役員\u3000任務に参りましたｗ。。。やぁ皆落ち着いてね。"));
Rows.Add (new Items3Row("catalog_130","metroid missiles","5 Missiles","5 missiles.","5 missiles.","5 mísseis.","5 ракет","5枚导弹。","5枚飛彈。","ミサイル５つ"));
// This is the last Add, at index 130, matching rowIds.catalog_131. A new row belongs after this
// line, with its enum member added after catalog_131 and its name added at the end of rowNames, so
// all three keep the same order.
Rows.Add (new Items3Row("catalog_131","dat boi","It's dat boi! oh shoot waddap!","¡Es ese tipo!","Cé se keum ! Mdr kés kon fé ?","É este tipo!","It's dat boi! oh shoot waddap!","就是他！哦waddap！","就是他！哦waddap！","ダットボーイ！ヨー元気？"));
    }
    /// <summary>
    /// The members carry no explicit values, so C# numbers them from 0 upward in declaration order:
    /// catalog_1 is 0 and catalog_131 is 130. The lookups cast these values straight to list
    /// indexes, so the declaration order must match the order of the Add calls. Giving any member
    /// an explicit value, or inserting one in the middle, would pair later ids with the wrong rows.
    /// The member names are also the exact strings that GetRow(string) and GetGenRow(string)
    /// accept.
    /// </summary>
    public enum rowIds
    {
/// <summary>
/// Because numbering starts at 0, the number in each member name is one more than its value:
/// catalog_1 is 0 and catalog_50 is 49.
/// </summary>
catalog_1
,catalog_2
,catalog_3
,catalog_4
,catalog_5
,catalog_6
,catalog_7
,catalog_8
,catalog_9
,catalog_10
,catalog_11
,catalog_12
,catalog_13
,catalog_14
,catalog_15
,catalog_16
,catalog_17
,catalog_18
,catalog_19
,catalog_20
,catalog_21
,catalog_22
,catalog_23
,catalog_24
,catalog_25
,catalog_26
,catalog_27
,catalog_28
,catalog_29
,catalog_30
,catalog_31
,catalog_32
,catalog_33
,catalog_34
,catalog_35
,catalog_36
,catalog_37
,catalog_38
,catalog_39
,catalog_40
,catalog_41
,catalog_42
,catalog_43
,catalog_44
,catalog_45
,catalog_46
,catalog_47
,catalog_48
,catalog_49
,catalog_50
,catalog_51
,catalog_52
,catalog_53
,catalog_54
,catalog_55
,catalog_56
,catalog_57
,catalog_58
,catalog_59
,catalog_60
,catalog_61
,catalog_62
,catalog_63
,catalog_64
,catalog_65
,catalog_66
,catalog_67
,catalog_68
,catalog_69
,catalog_70
,catalog_71
,catalog_72
,catalog_73
,catalog_74
,catalog_75
,catalog_76
,catalog_77
,catalog_78
,catalog_79
,catalog_80
,catalog_81
,catalog_82
,catalog_83
,catalog_84
,catalog_85
,catalog_86
,catalog_87
,catalog_88
,catalog_89
,catalog_90
,catalog_91
,catalog_92
,catalog_93
,catalog_94
,catalog_95
,catalog_96
,catalog_97
,catalog_98
,catalog_99
,catalog_100
,catalog_101
,catalog_102
,catalog_103
,catalog_104
,catalog_105
,catalog_106
,catalog_107
,catalog_108
,catalog_109
,catalog_110
,catalog_111
,catalog_112
,catalog_113
,catalog_114
,catalog_115
,catalog_116
,catalog_117
,catalog_118
,catalog_119
,catalog_120
,catalog_121
,catalog_122
,catalog_123
,catalog_124
,catalog_125
,catalog_126
,catalog_127
,catalog_128
,catalog_129
,catalog_130
,catalog_131
    }

    /// <summary>
    /// Holds the same 131 names in the same order, so rowNames[i] is the name of rowIds value i;
    /// for example, rowNames[9] is "catalog_10". It is a public array field that is not readonly,
    /// so an assignment or an element change made from outside is seen by every user of the single
    /// instance. An added row needs its name appended here as well, or index i here and in Rows
    /// stop naming the same entry.
    /// </summary>
    public string[] rowNames = {"catalog_1","catalog_2","catalog_3","catalog_4","catalog_5","catalog_6","catalog_7","catalog_8","catalog_9","catalog_10","catalog_11","catalog_12","catalog_13","catalog_14","catalog_15","catalog_16","catalog_17","catalog_18","catalog_19","catalog_20","catalog_21","catalog_22","catalog_23","catalog_24","catalog_25","catalog_26","catalog_27","catalog_28","catalog_29","catalog_30","catalog_31","catalog_32","catalog_33","catalog_34","catalog_35","catalog_36","catalog_37","catalog_38","catalog_39","catalog_40","catalog_41","catalog_42","catalog_43","catalog_44","catalog_45","catalog_46","catalog_47","catalog_48","catalog_49","catalog_50","catalog_51","catalog_52","catalog_53","catalog_54","catalog_55","catalog_56","catalog_57","catalog_58","catalog_59","catalog_60","catalog_61","catalog_62","catalog_63","catalog_64","catalog_65","catalog_66","catalog_67","catalog_68","catalog_69","catalog_70","catalog_71","catalog_72","catalog_73","catalog_74","catalog_75","catalog_76","catalog_77","catalog_78","catalog_79","catalog_80","catalog_81","catalog_82","catalog_83","catalog_84","catalog_85","catalog_86","catalog_87","catalog_88","catalog_89","catalog_90","catalog_91","catalog_92","catalog_93","catalog_94","catalog_95","catalog_96","catalog_97","catalog_98","catalog_99","catalog_100","catalog_101","catalog_102","catalog_103","catalog_104","catalog_105","catalog_106","catalog_107","catalog_108","catalog_109","catalog_110","catalog_111","catalog_112","catalog_113","catalog_114","catalog_115","catalog_116","catalog_117","catalog_118","catalog_119","catalog_120","catalog_121","catalog_122","catalog_123","catalog_124","catalog_125","catalog_126","catalog_127","catalog_128","catalog_129","catalog_130","catalog_131"};
    
    /// <summary>
    /// Converts the enum value to its int and uses that as a position in Rows, relying on the
    /// ordering rule described at the enum. For example, rowIds.catalog_1 reads Rows[0] and
    /// rowIds.catalog_131 reads Rows[130]. There is no search by name, so every row costs the same
    /// to fetch.
    /// </summary>
    public Items3Row GetRow(rowIds in_RowID)
    {
        // Starts as null, so null is what the method returns when the catch path runs instead of
        // the assignment.
        Items3Row result = null;
        try
        {
            // The value reaches the list indexer unchanged. The returned object is the stored row
            // itself, not a copy: Items3Row must be a reference type, since the line above assigns
            // it null.
            result = Rows[(int)in_RowID];
        }
        catch (KeyNotFoundException e)
        {
            // Converting the enum value to text gives its member name, so the log reads, for
            // example, "catalog_5 not found: " followed by the exception's message.
            UnityEngine.Debug.LogError(in_RowID+" not found: "+e.Message);
        }
        return result;
    }
    
    /// <summary>
    /// Resolves a rowIds member name to its value with Enum.Parse, then reads Rows exactly as
    /// GetRow(rowIds) does. For example, "catalog_10" parses to rowIds.catalog_10, value 9, and
    /// returns Rows[9], the green rock row. This overload of Enum.Parse is case-sensitive, so
    /// "Catalog_10" does not match and is logged instead.
    /// </summary>
    public Items3Row GetRow(string in_RowString)
    {
        Items3Row result = null;
        try
        {
            // Enum.Parse throws ArgumentException for an empty or unknown name, and
            // ArgumentNullException for null, which derives from ArgumentException; all of these
            // reach the catch below. Enum.Parse also accepts a number written as text, so "5"
            // returns Rows[5], the catalog_6 row. A number outside 0 to 130, such as "200", parses
            // without error, but the list indexer then throws ArgumentOutOfRangeException, which
            // also derives from ArgumentException, so it is logged with the same message.
            result = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        } catch (System.ArgumentException)
        {
            // When the input is null, the concatenation treats it as an empty string, so the log
            // holds only the fixed text.
            UnityEngine.Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
        }
        // Null here means the string did not lead to a row; the failure has already been logged.
        return result;
    }
    
    /// <summary>
    /// Performs the same index lookup as GetRow(rowIds) but returns the row through the
    /// IGoogle2uRow interface. The assignment below compiles only because Items3Row converts
    /// implicitly to IGoogle2uRow. Callers that hold only the interface types can use this form
    /// without naming Items3Row.
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
        // Typed as the interface and starting as null; it stays null when the catch path runs.
        IGoogle2uRow result = null;
        try
        {
            // Hands back the same stored object that GetRow returns for this id, now viewed as
            // IGoogle2uRow; nothing is copied or wrapped.
            result = Rows[(int)in_RowID];
        }
        catch (KeyNotFoundException e)
        {
            // Uses the same message format as GetRow(rowIds), so a failure from either method logs
            // identically.
            UnityEngine.Debug.LogError(in_RowID+" not found: "+e.Message);
        }
        return result;
    }
    
    /// <summary>
    /// The string form of GetGenRow. It follows the same parsing rules as GetRow(string): exact
    /// member names or numeric text are accepted, and null, empty, unknown or out-of-range input is
    /// logged and answered with null.
    /// </summary>
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
        // Null stays the result whenever the catch path runs.
        IGoogle2uRow result = null;
        try
        {
            // Enum.Parse returns an object, so the cast to int unboxes the rowIds value. A boxed
            // enum can be unboxed directly to its underlying type, which is int here because the
            // enum declares none.
            result = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        } catch (System.ArgumentException)
        {
            // The message matches GetRow(string) word for word, so a failure logs the same way
            // whichever method is called.
            UnityEngine.Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
        }
        // Returns either the row at the parsed position or null after a logged failure.
        return result;
    }
    /// <summary>
    /// A public, mutable list that the constructor fills; positions in it are the only link between
    /// rows and rowIds values. Adding, removing or reordering entries through this field changes
    /// what every later GetRow and GetGenRow call returns, for every caller, since all of them
    /// share the one instance.
    /// </summary>
    public List<Items3Row> Rows = new List<Items3Row>();

    /// <summary>
    /// Holds the lazily built singleton. As a nested class it is allowed to call the private
    /// constructor of Items3.
    /// </summary>
    private class NestedItems3
    {
        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the compiler from marking the
        /// class beforefieldinit. The runtime then initializes instance when the class is first
        /// accessed, not at an earlier point of its own choosing.
        /// </summary>
        static NestedItems3(){}
        /// <summary>
        /// The runtime runs this initializer only once and makes other threads wait for it.
        /// Concurrent first reads of Instance therefore still build a single Items3, and all 131
        /// rows are in Rows before any caller receives it.
        /// </summary>
        internal static readonly Items3 instance = new Items3();
    }
    /// <summary>
    /// The first read triggers static initialization of NestedItems3 and, with it, the Items3
    /// constructor; later reads return the same object. Using the rowIds enum or the class name
    /// alone does not build the table, because only reading this property touches the nested class.
    /// </summary>
    public static Items3 Instance { get { return NestedItems3.instance; } }
}
}
