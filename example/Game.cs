// The example does Unity's part for the game's scripts: it holds the five scenes (the objects and the
// Inspector wiring each script expects, built in code: no scene files, no art), runs frames of game
// time and takes a person's taps, keys and shots as typed commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>A UI button as the Inspector binds it: a tap calls handler on target, as On Click does.</summary>
public class Button : Component
{
	public MonoBehaviour target;
	public string handler;
}

public class Game
{
	/// <summary>The game time of one frame.</summary>
	public const float Step = 1 / 30f;

	/// <summary>Starts on the first scene and runs its first frame; PlayerPrefs live in prefsFile (none: in memory).</summary>
	public Game(string prefsFile)
	{
		Engine.Boot(prefsFile, ("Loading", Loading), ("Menu", Menu), ("VahicalSelection", VahicalSelection), ("AnimalSelection", AnimalSelection), ("GamePlay", GamePlay));
		Frame();
	}

	/// <summary>Runs a frame; when it loads a scene, the new scene's first frame too, so it shows started.</summary>
	public void Frame()
	{
		if (Engine.Frame(Step))
			Engine.Frame(Step);
	}

	/// <summary>tap NAME, key escape, shoot Enemy|Friend: then a frame. wait SECONDS: that many frames.</summary>
	public void Run(string command)
	{
		var words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		var argument = words.Length > 1 ? words[1] : "";
		KeyCode key;
		float seconds;
		if (words.Length == 0)
			return;
		if (words[0] == "tap")
			Tap(argument);
		else if (words[0] == "shoot")
			Shoot(argument);
		else if (words[0] == "key" && Enum.TryParse(argument, true, out key))
			Engine.Press(key);
		else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			for (var frames = Math.Round(seconds / Step); frames > 0 && !Engine.QuitRequested; frames--)
				Frame();
			return;
		}
		else
		{
			Engine.Screen.WriteLine("commands: tap NAME, key escape, wait SECONDS, shoot Enemy, shoot Friend, quit");
			return;
		}
		Frame();
	}

	/// <summary>A button hidden (or under a hidden parent) or covered by its shown lock marker is not tapped.</summary>
	public void Tap(string name)
	{
		var button = GameObject.Find(name)?.GetComponent<Button>();
		if (button == null)
			Engine.Screen.WriteLine("no button " + name + " on screen");
		else if (Engine.Objects.Any(o => o.transform.parent == button.transform && o.activeSelf))
			Engine.Screen.WriteLine(name + " is locked");
		else
			button.target.GetType().GetMethod(button.handler).Invoke(button.target, null);
	}

	/// <summary>The player's shot hits one shown animal with the tag, while the fire control is shown.</summary>
	public void Shoot(string tag)
	{
		var animals = GameObject.FindGameObjectsWithTag(tag);
		if (GameObject.Find("animalKill") == null || animals.Length == 0)
			Engine.Screen.WriteLine("no shot at " + tag);
		else
			UnityEngine.Object.Destroy(animals[0]);
	}

	/// <summary>The scene's name and skybox, then its shown objects as a tree in scene order.</summary>
	public string Screen()
	{
		var screen = new StringBuilder("== " + Application.loadedLevelName + (RenderSettings.skybox == null ? "" : ", skybox " + RenderSettings.skybox.name) + " ==\n");
		Show(screen, null, "");
		return screen.ToString();
	}

	/// <summary>A Text with its text, the Player with its position, the animals as counts by tag.</summary>
	static void Show(StringBuilder screen, Transform parent, string indent)
	{
		foreach (var o in Engine.Objects.Where(o => o.transform.parent == parent && o.activeSelf && o.tag == "Untagged"))
		{
			var text = o.GetComponent<Text>();
			var animals = Engine.Objects.Where(a => a.transform.parent == o.transform && a.activeSelf && a.tag != "Untagged").GroupBy(a => a.tag);
			screen.Append(indent + o.name + (text == null ? "" : " \"" + text.text + "\"") + (o.name == "Player" ? " at " + o.transform.position : ""));
			screen.AppendLine(string.Concat(animals.Select(g => " " + g.Key + " " + g.Count())));
			Show(screen, o.transform, indent + "  ");
		}
	}

	static void Loading()
	{
		new GameObject("Loading").AddComponent<Loading>();
	}

	static void Menu()
	{
		var menu = Script<Menu>(field => field == "buttons");
		Button("play", menu.buttons, menu);
		Button("more", menu.buttons, menu);
		Button("rate", menu.buttons, menu);
		Button("exit", menu.buttons, menu, "exited");
		Button("yes", menu.exitPanel, menu);
		Button("no", menu.exitPanel, menu);
	}

	static void VahicalSelection()
	{
		var selection = Script<CarSelecion>(field => true);
		Bind(selection.left, selection, "CounterLeft");
		Bind(selection.right, selection, "CounterRight");
		Button("play", null, selection);
		Button("back", null, selection);
	}

	static void AnimalSelection()
	{
		var selection = Script<AnimalSelection>(field => field != "Loading");
		Bind(selection.left, selection, "CounterLeft");
		Bind(selection.right, selection, "CounterRight");
		Button("back", null, selection);
		Button("back1", null, selection);
		Button("hippo", selection.panel1, selection, "hippoActive");
		Button("deer", selection.panel1, selection, "deerActive");
		Button("eli", selection.panel1, selection, "eliActive");
		Button("cow", selection.panel1, selection, "cowActive");
		Button("bear", selection.panel2, selection, "bearActive");
		Button("zebra", selection.panel2, selection, "zebActive");
		Button("wolf", selection.panel2, selection, "wolfActive");
		Button("rhino", selection.panel2, selection, "rhinoActive");
		var lists = new[] { (selection.hipoLevels, "hipo", "h"), (selection.deerLevels, "deer", "d"), (selection.eliLevels, "eli", "e"), (selection.cowLevels, "cow", "c"), (selection.bearLevels, "bear", "b"), (selection.zebraLevels, "zabra", "z"), (selection.boarLevels, "boar", "bo"), (selection.rihnoLevels, "rino", "r") };
		foreach (var (list, level, marker) in lists)
			for (var i = 1; i <= 5; i++)
			{
				var button = Button(level + i, list, selection);
				if (i > 1)
					Child(marker + i, button);
			}
	}

	static void GamePlay()
	{
		var game = Script<GameManger>(field => field == "canvasButtons" || field == "animalKill" || field == "car1" || field == "car3");
		var player = new GameObject("Player");
		game.car1.transform.parent = player.transform;
		game.car3.transform.parent = player.transform;
		Route(player.AddComponent<BezierMover>(), new Vector3(40, 0, 80));
		Route(player.AddComponent<BezierMover1>(), new Vector3(-40, 0, 80));
		Route(player.AddComponent<BezierMover2>(), new Vector3(20, 0, 120));
		foreach (var field in typeof(GameManger).GetFields().Where(f => f.Name.Contains("lv")))
			for (var i = 0; i < 15; i++)
			{
				var animal = Child(i < 3 ? "Enemy" : "Friend", (GameObject)field.GetValue(game));
				animal.tag = animal.name;
			}
		Button("pause", game.canvasButtons, game);
		foreach (var name in new[] { "resume", "restart", "home", "more" })
			Button(name, game.pausePanel, game);
		foreach (var name in new[] { "nextLevel", "restart", "home" })
			Button(name, game.completePanel, game);
		foreach (var name in new[] { "restart", "home" })
			Button(name, game.failPanel, game);
	}

	/// <summary>
	/// The scene's Click (an AudioSource) and the script on its own object, wired as in the
	/// Inspector: each public object, Text, material and clip field gets one named after it;
	/// objects are shown where shown says so.
	/// </summary>
	static T Script<T>(Func<string, bool> shown) where T : MonoBehaviour, new()
	{
		new GameObject("Click").AddComponent<AudioSource>();
		var script = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.FieldType == typeof(GameObject))
			{
				var o = new GameObject(field.Name);
				o.SetActive(shown(field.Name));
				field.SetValue(script, o);
			}
			else if (field.FieldType == typeof(Text))
				field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
			else if (field.FieldType == typeof(Material))
				field.SetValue(script, new Material { name = field.Name });
			else if (field.FieldType == typeof(AudioClip))
				field.SetValue(script, new AudioClip());
		return script;
	}

	/// <summary>A path mover on the Player, disabled, from the origin to end.</summary>
	static void Route(BezierMover mover, Vector3 end)
	{
		mover.enabled = false;
		mover.p1 = new Vector3(0, 0, end.z);
		mover.p2 = new Vector3(end.x, 0, 0);
		mover.p3 = end;
	}

	static GameObject Child(string name, GameObject parent)
	{
		var o = new GameObject(name);
		o.transform.parent = parent == null ? null : parent.transform;
		return o;
	}

	static GameObject Button(string name, GameObject parent, MonoBehaviour target, string handler = null)
	{
		return Bind(Child(name, parent), target, handler ?? name);
	}

	static GameObject Bind(GameObject o, MonoBehaviour target, string handler)
	{
		var button = o.AddComponent<Button>();
		button.target = target;
		button.handler = handler;
		return o;
	}
}
