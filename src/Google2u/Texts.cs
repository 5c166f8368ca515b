/*
 * Holds the game's English and Spanish UI strings as a single in-memory table of TextsRow objects.
 * The private constructor builds the table once, and callers reach it through the lazily created
 * Instance. Each row is found by position: a rowIds value, or a name parsed into one, is cast to
 * int and used as the index into Rows. The enum, the rowNames array and the order of the Add calls
 * must therefore stay aligned. When a name is not an enum member, the lookups log through Unity's
 * Debug.LogError and return null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Google2u {
public sealed class Texts : Google2u.IGoogle2uDB
	{
		/// <summary>
		/// Each member's implicit value, from 0 for Tutorial_1 up to 41 for bio_select, is the
		/// index of its row in Rows, so inserting or reordering a member shifts every later index.
		/// </summary>
		public enum rowIds
		{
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
		/// Tutorial_12 has value 30, after Sharing_Text_2 and not beside Tutorial_11, so its row
		/// must be added at that same position in the constructor.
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
		bio_select }
		;
#region public members
		/// <summary>
		/// Lists the same 42 names in the same order as rowIds; the lookups below parse names
		/// through the enum rather than through this array.
		/// </summary>
		public string[] rowNames = {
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
		"bio_select"
		}
		;
		/// <summary>
		/// Filled by the private constructor; a row's index in this list is its rowIds value.
		/// </summary>
		public List<TextsRow> Rows = new List<TextsRow>();
#endregion
		/// <summary>
		/// Private so that the single instance comes from NestedTexts. The Add calls must run in
		/// rowIds order because TextsRow keeps only the English and Spanish text and does not store
		/// the ID string, so position alone identifies a row.
		/// </summary>
		private Texts()
		{
			{
				// Constructor - populates the database
				this.Rows.Add(new TextsRow("Tutorial_1", "Tap the cat to stop", "Toca los gatos para detenerlos"));
				// TextsRow trims both strings, so the trailing space after "Last chance" here is
				// removed at construction.
				this.Rows.Add(new TextsRow("Tutorial_2", "Try again?\nLast chance ", "¿Intentar de Nuevo?\nÚltima oportunidad"));
				this.Rows.Add(new TextsRow("Tutorial_3", "Purrrfect", "Purrfecto"));
				this.Rows.Add(new TextsRow("Tutorial_4", "Your room is so empty. BORING!\n\nI wonder if your new kitty friend can help make this place more interesting?\n\nTap your cat to send it out.", "Esta es tu habitación, está muy vacía. \n\n¿Por qué no mandas a tu nueva mascota afuera? Puede ser que te traiga algo interesante. \n\nDale tap tu gato para enviarlo por algo."));
				this.Rows.Add(new TextsRow("Tutorial_5", "Now we wait...", "Ahora hay que esperar..."));
				this.Rows.Add(new TextsRow("Tutorial_6", "Neat! This lovable bundle of fur brought you an item for your room. And some coins as well. Where do these items come from I wonder?\n\nTap your cat again to place the item in your room.", "¡Wow! Te trajo un objeto y algunas monedas también. Aunque, uno se preguntará de dónde este bonito gato está trayendo los objetos. \n\nDale tap a tu gato de nuevo para recibir todo lo que trajo."));
				this.Rows.Add(new TextsRow("Tutorial_7", "I almost forgot! This is your Album. It's pretty cool. You can find lots of info inside it if you're ever FELINE lost.", "¡Casi lo olvido! Este es tu Álbum, puedes encontrar mucha información dentro de él. "));
				this.Rows.Add(new TextsRow("Tutorial_8", "I'll leave you two to bond. Keep sending your cat out to see what it brings back. Before you know it you'll have a room full of curiosities.", "Los dejaré solos un momento para que se conozcan. Sigue mandando a tu gato y antes de que te des cuenta tendrás la habitación llena de curiosidades. "));
				this.Rows.Add(new TextsRow("Tutorial_9", "While you wait why not play a little game? Pop the bubbles and earn some extra coins. PAW-some!", "Mientras esperas, ¿por qué no jugar un minijuego? Truena las burbujas y gana monedas extra. "));
				this.Rows.Add(new TextsRow("Tutorial_10", "Is your kitty taking too long to return? What a CAT-astrophe! Bring him home immediately using a bell for 100 coins.\n\nBut don't worry, this one is on us.", "¿Tu gatito está tardando mucho en regresar? Puedes usar tus monedas para comprar una campana y llamarlo de regreso inmediatamente. No te preocupes, por esta vez la campana es gratis ;)"));
				this.Rows.Add(new TextsRow("Tutorial_11", "Oh man! You already had that item. Don't worry though, when this happens we'll give you some extra coins. \n\nMeet Lucky the cat. Offer her coins to raise your luck and use that luck to increase your chances of finding brand new items when you send her out.", "¡Qué mal! Te tocó un objeto repetido. Pero no te preocupes, cuando esto sucede te damos más monedas. \n\nTe presento a la gatita Lucky. Si le das dinero aumentarás tu suerte y cuando mandes a tu gato por más objetos, puedes usar esa suerte para conseguir objetos totalmente nuevos. "));
				this.Rows.Add(new TextsRow("CatAct_1", "Treat", "Premiar"));
				this.Rows.Add(new TextsRow("CatAct_2", "Touch your cat to feed him.", "Toca a tu gato para premiarlo"));
				this.Rows.Add(new TextsRow("CatAct_3", "Pet", "Acariciar"));
				this.Rows.Add(new TextsRow("CatAct_4", "Touch to show some love and improve his CAT-titude.", "Toca a tu gato para acariciarlo"));
				this.Rows.Add(new TextsRow("CatAct_5", "Go out", "Mandar afuera"));
				this.Rows.Add(new TextsRow("Album_1", "Inventory", "Inventario"));
				this.Rows.Add(new TextsRow("Album_2", "Cat-alog", "Gatalogo"));
				this.Rows.Add(new TextsRow("Album_3", "Shop", "Tienda"));
				this.Rows.Add(new TextsRow("Album_4", "Settings", "Opciones"));
				this.Rows.Add(new TextsRow("Shop_1", "BUY", "COMPRAR"));
				this.Rows.Add(new TextsRow("Shop_2", "SELL", "VENDER"));
				this.Rows.Add(new TextsRow("Banners_1", "You've CAT to be KITTEN me! You have over 1000 coins. Want to buy another cat? Exchange your coins for gems and get a new cat!", "¡Wow! Ya juntaste muchas monedas. ¿Quieres comprar un gatito nuevo? Cambia tus monedas por gemas y consigue un gatito nuevo."));
				this.Rows.Add(new TextsRow("Notifications_1", "Look what the cat dragged in!", "¡Mira lo que trajo el gato!"));
				this.Rows.Add(new TextsRow("Notifications_2", "A new item is here!", "¡Tienes un nuevo item!"));
				this.Rows.Add(new TextsRow("Notifications_3", "Your furry friend is back!", "¡Tu amigo peludo está de vuelta!"));
				this.Rows.Add(new TextsRow("Notifications_4", "Purr, purr, purr, purr!", "¡Purr, purr, purr, purr!"));
				this.Rows.Add(new TextsRow("Notifications_5", "Come back right this MEOW-ment!", "¡Regresa en este MIAU-mento!"));
				this.Rows.Add(new TextsRow("Sharing_Text_1", "Look what the cat dragged in! #KleptoCats ", "¡Mira lo que trajo el gato! #KleptoCats"));
				this.Rows.Add(new TextsRow("Sharing_Text_2", "OMG! So cute! #KleptoCats", "¡Qué lindo! #KleptoCats"));
				this.Rows.Add(new TextsRow("Tutorial_12", "YES! You have 4 gems now, use them to get a new cat. ", "¡Sí! Conseguiste 4 gemas, suficientes para obtener un nuevo gato. "));
				this.Rows.Add(new TextsRow("PurchaseThanks", "Thank you for your purrchase!", "¡Gracias por la compra! "));
				this.Rows.Add(new TextsRow("settings_sound", "SOUND", "SONIDO"));
				this.Rows.Add(new TextsRow("Sound_On", "ON", "ENCENDIDO "));
				this.Rows.Add(new TextsRow("Sound_Off", "OFF", "APAGADO"));
				this.Rows.Add(new TextsRow("settings_language", "LANGUAGE", "LENGUAJE"));
				this.Rows.Add(new TextsRow("LeavingAppText", "Do you really want to leave? ", "¿En verdad quieres salir del juego?"));
				this.Rows.Add(new TextsRow("Notifications_6", "Your kitty is still waiting to show you what it brought back", "Tu gatito sigue esperando que entres a ver lo que trajo"));
				this.Rows.Add(new TextsRow("Notifications_7", "Did you forget about your kitty? Please come back to check what it brought back", "¿Ya olvidaste a tu gatito? Por favor regresa a ver lo que te trajo"));
				this.Rows.Add(new TextsRow("Notifications_8", "Come back, we really really miss you :(", "Regresa, de verdad te extrañamos mucho :("));
				this.Rows.Add(new TextsRow("settings_notifications", "NOTIFICATIONS", "NOTIFICACIONES"));
				this.Rows.Add(new TextsRow("bio_select", "Choose me", "Elegir"));
			}
		}

		/// <summary>
		/// Reading this property first touches NestedTexts, whose type initializer builds the one
		/// Texts object; the runtime runs that initializer once, so concurrent first reads share
		/// the same instance.
		/// </summary>
		public static Texts Instance {
			get {
				return NestedTexts.instance;
			}
		}

#region public methods
		public IGoogle2uRow GetGenRow (string in_RowString)
		{
			IGoogle2uRow returnValue = null;
			try {
				// Enum.Parse is case-sensitive here and also accepts numeric strings. For example,
				// "Tutorial_3" gives 2 and returns the "Purrrfect" row. A string such as "99"
				// parses but is past the end of the list, and that ArgumentOutOfRangeException is
				// an ArgumentException, so it is also logged and null returned.
				returnValue = Rows[(int)Enum.Parse (typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException) {
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return returnValue;
		}

		public IGoogle2uRow GetGenRow (Texts.rowIds in_RowID)
		{
			IGoogle2uRow returnValue = null;
			try {
				// No parsing is needed, since the enum value is the index. For example, CatAct_1
				// has value 11 and returns the row whose English text is "Treat".
				returnValue = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return returnValue;
		}

		public TextsRow GetRow (Texts.rowIds in_RowID)
		{
			TextsRow returnValue = null;
			try {
				// Same index lookup as GetGenRow(rowIds), but typed as TextsRow, giving callers
				// direct access to _EN and _SP without going through the row interface.
				returnValue = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return returnValue;
		}

		public TextsRow GetRow (string in_RowString)
		{
			TextsRow returnValue = null;
			try {
				// Shares the parse-and-index path of GetGenRow(string). An unknown name such as
				// "Tutorial_13" logs an error and yields null, so callers must check the result
				// before reading its text.
				returnValue = Rows[(int)Enum.Parse (typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException) {
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return returnValue;
		}
#endregion
#region NestedTexts
			class NestedTexts
			{
				/// <summary>
				/// The explicit empty static constructor keeps the runtime from initializing
				/// instance early, so the string table is built only on first use of Instance.
				/// </summary>
				static NestedTexts() { }

				internal static readonly Texts instance = new Texts();
			}
#endregion
	}
}
