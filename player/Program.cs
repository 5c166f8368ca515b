// The player: starts the engine stand-in at the loading scene, then reads commands, one a line,
// from standard input (typed or piped) and turns them into button calls, touches and time.
//   call <Component> <Method> [arg]   what a button's onClick does: the scene's component of that
//   call <GameObject>/<Component> <Method> [arg]   type (or the one on that object); the argument
//                                     is an int, float, bool, string or a scene object's name
//   tap <GameObject>                  a pointer click on that scene object
//   down <x> <y> | move <x> <y> | up  the pointer (screen pixels)
//   set <GameObject> [value]          drags a slider to the value, or types the text into a
//                                     field and ends the edit
//   key escape                        the back button
//   answer yes | answer no            presses that button of the native dialog that is open
//   pause | resume                    the app goes to the background and comes back
//   wait <seconds>                    steps simulated time
//   show | prefs | quit
// After each command, what the game sent to the device since the last one, a line each; the
// game's own quit (Application.Quit) ends the player as the quit command does.
// The save folder: the first argument, else $CAT_PLAYER_DATA, else ~/.cat-player.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static int Main(string[] args)
	{
		string data = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("CAT_PLAYER_DATA");
		if (string.IsNullOrEmpty(data))
			data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cat-player");
		Directory.CreateDirectory(data);
		Console.WriteLine("save folder: " + data);
		Start(data);

		string line;
		while ((line = Console.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				continue;
			Console.WriteLine("> " + line);
			if (line == "quit")
				break;
			try {
				Console.WriteLine(Run(line));
			} catch (Exception e) {
				Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				Console.WriteLine("error: " + inner.GetType().Name + ": " + inner.Message);
			}
			if (EngineHost.QuitRequested)
				break;
		}
		EngineHost.Shutdown();
		Console.WriteLine("quit");
		return 0;
	}

	// A fresh engine run: the plug-ins, the store's products, the room prefabs, the scenes; then
	// the first scene of the build.
	public static void Start(string data)
	{
		EngineHost.Boot(data);
		PluginHost.Reset();
		AndroidDialog.Answer = null;
		messages = dialogs = shares = notifications = urls = ratings = leaderboards = scores = 0;
		Scenes.RegisterProducts();
		Rooms.RegisterAll();
		Scenes.RegisterAll();
		Application.LoadLevel(0);
		EngineHost.Step();
	}

	// One command; the answer to print, then what the device showed.
	public static string Run(string line)
	{
		string answer = Command(line);
		string device = Device();
		return device.Length == 0 ? answer : answer + "\n" + device;
	}

	static string Command(string line)
	{
		string[] words = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
		switch (words[0]) {
		case "call":
			return Call(words[1], words[2], words.Length > 3 ? words[3] : null);
		case "tap":
			GameObject target = Find(line.Substring(4).Trim());
			if (!target.activeInHierarchy)
				return target.name + " is not shown";
			EngineHost.Click(target);
			EngineHost.Step();
			return "tapped " + target.name;
		case "down":
			EngineHost.PointerDown(Point(words));
			EngineHost.Step();
			return "down";
		case "move":
			EngineHost.PointerMove(Point(words));
			EngineHost.Step();
			return "moved";
		case "up":
			EngineHost.PointerUp();
			EngineHost.Step();
			return "up";
		case "set":
			return Set(line.Substring(3).Trim());
		case "key":
			if (words.Length < 2 || words[1] != "escape")
				return "keys: escape";
			EngineHost.KeyUp(KeyCode.Escape);
			EngineHost.Step();
			return "escape";
		case "answer":
			if (words.Length < 2 || (words[1] != "yes" && words[1] != "no"))
				return "answer yes | answer no";
			AndroidDialog dialog = AndroidDialog.Shown.LastOrDefault(d => !d.Answered);
			if (dialog == null)
				return "no dialog is open";
			dialog.Press(words[1] == "yes" ? AndroidDialogResult.YES : AndroidDialogResult.NO);
			EngineHost.Step();
			return "answered " + words[1];
		case "pause":
			EngineHost.Pause(true);
			return "paused";
		case "resume":
			EngineHost.Pause(false);
			EngineHost.Step();
			return "resumed";
		case "wait":
			EngineHost.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			return "time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture);
		case "show":
			return Show();
		case "prefs":
			return Prefs();
		default:
			return "commands: call, tap, set, down, move, up, key escape, answer, pause, resume, wait, show, prefs, quit";
		}
	}

	// ---- What the game sent to the device since the last command ----
	static int messages, dialogs, shares, notifications, urls, ratings, leaderboards, scores;

	static string Device()
	{
		List<string> lines = new List<string>();
		foreach (AndroidMessage m in AndroidMessage.Shown.Skip(messages))
			lines.Add("device message \"" + m.Title + "\": \"" + m.Message + "\" [ok]");
		foreach (AndroidDialog d in AndroidDialog.Shown.Skip(dialogs))
			lines.Add("device dialog \"" + d.Title + "\": \"" + d.Message + "\" [yes] [no]" + (d.Answered ? "" : " (answer yes / answer no)"));
		foreach (AndroidSocialGate.Share sh in AndroidSocialGate.Shares.Skip(shares))
			lines.Add("device share \"" + (string.IsNullOrEmpty(sh.Caption) ? "" : sh.Caption + " ") + sh.Message + "\""
				+ (sh.Image is null ? " without a picture" : " with a picture " + sh.Image.width + "x" + sh.Image.height));
		foreach (AndroidNotificationManager.Notification n in AndroidNotificationManager.Scheduled.Where(n => n.Id > notifications))
			lines.Add("device notification in " + n.Seconds + " s \"" + n.Title + "\": \"" + n.Message + "\"");
		foreach (string url in EngineHost.OpenedUrls.Skip(urls))
			lines.Add("device opens " + url);
		foreach (string url in AndroidNativeUtility.RatingPagesOpened.Skip(ratings))
			lines.Add("device opens the rating page " + url);
		for (int i = leaderboards; i < GooglePlayManager.LeaderBoardsUIShown; i++)
			lines.Add("device shows the leaderboards");
		foreach (KeyValuePair<string, long> score in GooglePlayManager.SubmittedScores.Skip(scores))
			lines.Add("device score " + score.Value + " to " + score.Key);
		messages = AndroidMessage.Shown.Count;
		dialogs = AndroidDialog.Shown.Count;
		shares = AndroidSocialGate.Shares.Count;
		notifications = AndroidNotificationManager.Scheduled.Select(n => n.Id).DefaultIfEmpty(notifications).Max();
		urls = EngineHost.OpenedUrls.Count;
		ratings = AndroidNativeUtility.RatingPagesOpened.Count;
		leaderboards = GooglePlayManager.LeaderBoardsUIShown;
		scores = GooglePlayManager.SubmittedScores.Count;
		return string.Join("\n", lines);
	}

	static Vector2 Point(string[] words)
	{
		return new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
	}

	// ---- set: a slider dragged or a field typed into, then what the scene wired to its change ----
	static string Set(string rest)
	{
		int space = rest.IndexOf(' ');
		string name = space < 0 ? rest : rest.Substring(0, space);
		string value = space < 0 ? string.Empty : rest.Substring(space + 1);
		GameObject control = Find(name);
		if (!control.activeInHierarchy)
			return control.name + " is not shown";
		Slider slider = control.GetComponent<Slider>();
		InputField field = control.GetComponent<InputField>();
		if (slider != null)
			slider.value = float.Parse(value, CultureInfo.InvariantCulture);
		else if (field != null)
			field.text = value;
		else
			return control.name + " is neither a slider nor a field";
		Action changed;
		if (Scenes.OnChange.TryGetValue(control, out changed))
			changed();
		EngineHost.Step();
		return control.name + " set to \"" + value + "\"";
	}

	// ---- call: what a button's onClick does ----
	static string Call(string target, string method, string arg)
	{
		object obj = Target(target);
		Type type = obj.GetType();
		int count = arg == null ? 0 : 1;
		MethodInfo m = type.GetMethods(BindingFlags.Instance | BindingFlags.Public)
			.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == count);
		if (m == null)
			throw new ArgumentException(type.Name + " has no public " + method + " with " + count + " argument(s)");
		object[] args = count == 0 ? new object[0] : new[] { Convert(arg, m.GetParameters()[0].ParameterType) };
		object result = m.Invoke(obj, args);
		EngineHost.Step();
		return "called " + type.Name + "." + method + (m.ReturnType == typeof(void) ? "" : " = " + result);
	}

	static object Target(string target)
	{
		int slash = target.LastIndexOf('/');
		string typeName = slash < 0 ? target : target.Substring(slash + 1);
		Type type = FindType(typeName);
		if (slash >= 0) {
			GameObject go = Find(target.Substring(0, slash));
			if (type == typeof(GameObject))
				return go;
			Component c = Make.Get(go, type);
			if (c == null)
				throw new ArgumentException(go.name + " has no " + typeName);
			return c;
		}
		// The scene's component of that type; an active one first, as the scene holds one of each.
		List<Component> all = new List<Component>();
		foreach (Transform t in All()) {
			Component c = Make.Get(t.gameObject, type);
			if (c != null)
				all.Add(c);
		}
		if (all.Count == 0)
			throw new ArgumentException("no " + typeName + " in the scene");
		return all.FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? all[0];
	}

	static Type FindType(string name)
	{
		foreach (Assembly a in new[] { typeof(Cat).Assembly, typeof(GameObject).Assembly }) {
			Type t = a.GetTypes().FirstOrDefault(x => x.Name == name && typeof(UnityEngine.Object).IsAssignableFrom(x));
			if (t != null)
				return t;
		}
		throw new ArgumentException("no component type " + name);
	}

	static object Convert(string arg, Type type)
	{
		if (type == typeof(string))
			return arg;
		if (type == typeof(int))
			return int.Parse(arg, CultureInfo.InvariantCulture);
		if (type == typeof(float))
			return float.Parse(arg, CultureInfo.InvariantCulture);
		if (type == typeof(bool))
			return bool.Parse(arg);
		if (type.IsEnum)
			return Enum.Parse(type, arg, true);
		if (type == typeof(GameObject))
			return Find(arg);
		if (typeof(Component).IsAssignableFrom(type))
			return Make.Get(Find(arg), type);
		throw new ArgumentException("cannot pass a " + type.Name);
	}

	// ---- The scene's objects ----
	static IEnumerable<Transform> All()
	{
		return EngineHost.SceneObjects.Select(go => go.transform);
	}

	// The scene object of that name; an active one first.
	static GameObject Find(string name)
	{
		List<GameObject> found = EngineHost.SceneObjects.Where(go => go.name == name).ToList();
		if (found.Count == 0)
			throw new ArgumentException("no object " + name + " in the scene");
		return found.FirstOrDefault(go => go.activeInHierarchy) ?? found[0];
	}

	// ---- show: the screen as text ----
	static string Show()
	{
		StringBuilder s = new StringBuilder();
		foreach (Transform root in Scenes.UiRoots)
			if (root != null && root.gameObject.activeInHierarchy)
				ShowUi(root, 0, s);
		if (ItemManager.instance != null) {
			s.Append("coins " + ItemManager.instance.GetCoins() + ", gems " + ItemManager.instance.GetGems());
			s.Append(", luck " + Mathf.RoundToInt(ItemManager.instance.GetFixedLuck() * 100) + "%");
			if (InventoryManager.instance != null)
				s.Append(", mood " + InventoryManager.instance.MoodText.text);
			s.AppendLine();
		}
		if (Cat.maincat != null)
			s.AppendLine("cat " + Cat.maincat.currentState + " " + Cat.maincat.mRenderer.sprite.name + ", thefts " + Cat.TheftCount);
		if (RoomData.RoomNode != null) {
			Transform room = RoomData.RoomNode.transform;
			s.AppendLine("room " + RoomData.CurrentRoom + ": cats shown " + Shown(room.GetChild(1)) + "/" + room.GetChild(1).childCount
				+ ", items shown " + Shown(room.GetChild(2)) + "/" + room.GetChild(2).childCount
				+ (room.GetChild(3).gameObject.activeSelf ? ", golden cat shown" : ""));
		}
		return s.ToString().TrimEnd();
	}

	static int Shown(Transform node)
	{
		int n = 0;
		for (int i = 0; i < node.childCount; i++)
			if (node.GetChild(i).gameObject.activeSelf)
				n++;
		return n;
	}

	static void ShowUi(Transform t, int depth, StringBuilder s)
	{
		if (!t.gameObject.activeInHierarchy)
			return;
		Text text = t.GetComponent<Text>();
		Image image = t.GetComponent<Image>();
		Button button = t.GetComponent<Button>();
		Slider slider = t.GetComponent<Slider>();
		InputField field = t.GetComponent<InputField>();
		List<string> parts = new List<string>();
		if (text != null && text.enabled && !string.IsNullOrEmpty(text.text))
			parts.Add("\"" + text.text.Replace("\n", " ") + "\"");
		if (field != null)
			parts.Add("input \"" + field.text + "\"");
		if (image != null && image.enabled && image.sprite != null)
			parts.Add("[" + image.sprite.name + "]");
		if (button != null)
			parts.Add(button.interactable && button.enabled ? "(button)" : "(button off)");
		if (slider != null)
			parts.Add("slider " + slider.value.ToString("0.00", CultureInfo.InvariantCulture));
		s.AppendLine(new string(' ', depth * 2) + t.name + (parts.Count > 0 ? " " + string.Join(" ", parts) : ""));
		for (int i = 0; i < t.childCount; i++)
			ShowUi(t.GetChild(i), depth + 1, s);
	}

	// ---- prefs: the saved PlayerPrefs ----
	static string Prefs()
	{
		return string.Join("\n", EngineHost.Prefs.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + " = " + System.Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
	}
}
