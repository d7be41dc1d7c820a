// Stand-in for the Unity player, which can't run here: builds the scenes Title, Game_01 and Ending from
// plain objects, calls Start and Update as Unity does, hands each click (the name of the handler a button
// calls) to the scene's script and prints the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class unity_player
{
	// Handlers whose button is an object of its own: while that object is hidden the screen has no such button.
	static readonly Dictionary<string, string> buttons = new Dictionary<string, string> {
		["MoveLeft"] = "BtLeft", ["MoveRight"] = "BtRight", ["MoveDown"] = "BtDown",
		["PushDialA1"] = "ButtonDial_A1", ["PushDialA2"] = "ButtonDial_A2", ["PushDialA3"] = "ButtonDial_A3",
		["PushDialB1"] = "ButtonDial_B1", ["PushDialB2"] = "ButtonDial_B2", ["PushDialB3"] = "ButtonDial_B3",
		["PushDialCLeft"] = "DialCBTLeft", ["PushDialCRight"] = "DialCBTRight",
		["Icon_A"] = "ItemICon_A", ["Icon_B"] = "ItemICon_B", ["Icon_C"] = "ItemICon_C", ["Icon_D"] = "ItemICon_D",
		["Icon_E"] = "ItemICon_E", ["Icon_F"] = "ItemICon_F", ["Icon_G"] = "ItemICon_G", ["Icon_H"] = "ItemICon_H",
	};
	static readonly string[] hidden = { "Serifu_Book", "Serifu_Thank", "Map40Neji", "DialCLeft", "DialCRight" };

	public string scene;
	public bool ended;
	readonly List<GameObject> objects = new List<GameObject>();
	MonoBehaviour script;
	readonly TextWriter output;

	public unity_player(TextWriter output)
	{
		this.output = output;
		Application.quit = false;
		AudioListener.volume = 1;
		AudioSource.played.Clear();
		open("Title");
		print();
	}

	public GameObject find(string name) { return objects.FirstOrDefault(o => o.name == name); }

	GameObject make(string name, bool active)
	{
		GameObject made = new GameObject(name);
		made.SetActive(active);
		objects.Add(made);
		return made;
	}

	void open(string name)
	{
		scene = name;
		SceneManager.next = null;
		objects.Clear();
		if (name == "Title")
		{
			GameObject title = make("g_root", true);
			title.AddComponent<AudioSource>().clip = new AudioClip { name = "click" };
			script = title.AddComponent<g_root>();
		}
		if (name == "Game_01") { build_game(); }
		if (name == "Ending") { make("Ending", true); ended = true; }
		foreach (MonoBehaviour behaviour in objects.SelectMany(o => o.GetComponents<MonoBehaviour>())) { call(behaviour, "Start"); }
	}

	// Game_01 as the scene holds it: game_main's inspector fields filled by name.
	void build_game()
	{
		GameObject holder = make("game_main", true);
		game_main game = holder.AddComponent<game_main>();
		script = game;
		for (int i = 1; i <= 7; i++) { holder.AddComponent<AudioSource>().clip = new AudioClip { name = "sound0" + i }; }
		foreach (FieldInfo field in typeof(game_main).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(GameObject)))
		{
			field.SetValue(game, make(field.Name, !field.Name.StartsWith("ItemICon") && !hidden.Contains(field.Name)));
		}
		game.Serifu_Book.AddComponent<serifu_cnt>();
		game.Serifu_Thank.AddComponent<serifu_cnt>();
		game.DialCLeft.AddComponent<dial_c_cnt>().left = true;
		game.DialCRight.AddComponent<dial_c_cnt>();
		for (int i = 0; i < 3; i++)
		{
			game.ButtonDial_A[i] = make("ButtonDial_A" + (i + 1), true);
			game.ButtonDial_A[i].AddComponent<Image>();
			game.ButtonDial_B[i] = make("ButtonDial_B" + (i + 1), false);
			game.ButtonDial_B[i].AddComponent<Image>();
		}
		for (int i = 0; i < 10; i++) { game.Dial_A_Pic[i] = new Sprite { name = i.ToString() }; }
		for (int i = 0; i < 7; i++) { game.Dial_B_Pic[i] = new Sprite { name = i.ToString() }; }
		game.UpText.AddComponent<Text>();
		game.IconText.AddComponent<Text>();
		game.SeText.AddComponent<Text>();
	}

	static void call(MonoBehaviour behaviour, string method)
	{
		behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
	}

	void frame()
	{
		foreach (MonoBehaviour behaviour in objects.SelectMany(o => o.GetComponents<MonoBehaviour>()))
		{
			if (behaviour.gameObject.activeSelf) { call(behaviour, "Update"); }
		}
	}

	public void click(string name)
	{
		MethodInfo handler = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
		if (handler == null || (buttons.TryGetValue(name, out string button) && !find(button).activeSelf))
		{
			output.WriteLine("no button for " + name + " on this screen");
			return;
		}
		handler.Invoke(script, null);
		if (Application.quit)
		{
			output.WriteLine("quit");
			ended = true;
			return;
		}
		if (SceneManager.next != null) { open(SceneManager.next); }
		print();
		for (int i = 0; i < 60 && !ended; i++) { frame(); }
	}

	void print()
	{
		output.WriteLine("== " + scene);
		foreach (GameObject shown in objects.Where(o => o.activeSelf))
		{
			string line = "  " + shown.name;
			if (!shown.transform.localPosition.Equals(new Vector3())) { line += " " + shown.transform.localPosition; }
			if (shown.GetComponent<Text>() != null) { line += " " + shown.GetComponent<Text>().text; }
			if (shown.GetComponent<Image>()?.sprite != null) { line += " sprite " + shown.GetComponent<Image>().sprite.name; }
			output.WriteLine(line);
		}
		if (AudioSource.played.Count > 0) { output.WriteLine("  ♪ " + string.Join(", ", AudioSource.played)); }
		AudioSource.played.Clear();
	}

	static void Main()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		unity_player game = new unity_player(Console.Out);
		string line;
		while (!game.ended && (line = Console.ReadLine()) != null)
		{
			if (line.Trim() != "") { game.click(line.Trim()); }
		}
	}
}
