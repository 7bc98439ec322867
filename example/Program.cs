/*
 * Builds a scene by hand around a town-defence dialog and steps it frame by frame. The constructor
 * fills English and German text tables, links the window list and both units, and writes the
 * dialog's private fields by reflection. Main sends Start, sets unit 0 running, then over three
 * frames switches language and presses Defend, printing the texts, the window state and unit 0's
 * mesh each time.
 */
using System;
using System.Reflection;
using UnityEngine;

public class ExampleScene {

	public GameObject window = new GameObject();
	public gui_button2 back = Make<gui_button2>(), defend = Make<gui_button2>();
	public gui_label label = Make<gui_label>();
	public sc_language language = Make<sc_language>();
	public global_windows windows = Make<global_windows>();
	public sc_global_move unit_0 = Unit(), unit_1 = Unit();
	public sc_path path = Make<sc_path>();

	public ExampleScene() {
		// Text(2, ...) leaves slots 0 and 1 null, so "Back" sits at index 2 of a 3-long array;
		// entry 0 of each table is English and entry 1 German.
		language.menu_button = new ClassLanguage { language = new[] { Text(2, "Back"), Text(2, "Zurück") } };
		language.gwn_other = new ClassLanguage { language = new[] { Text(23, "Defend the town?", "Defend"), Text(23, "Die Stadt verteidigen?", "Verteidigen") } };
		windows.windows = new[] { window };
		windows.global_unit_0 = unit_0;
		windows.global_unit_1 = unit_1;
		var dialog = window.AddComponent<gwn_defence_town>();
		Set(dialog, "button_back", back);
		Set(dialog, "button_defend", defend);
		Set(dialog, "label", label);
		Set(dialog, "script_windows", windows);
		Set(dialog, "script_info", Make<sc_info>());
		Set(dialog, "language", language);
		path.man = new[] { new ClassTownMan { procent = 2 }, new ClassTownMan { procent = 1 }, new ClassTownMan() };
	}

	static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();

	/// <summary>
	/// Only non-public instance fields are searched, so a public or misspelled name makes GetField
	/// return null and SetValue throw.
	/// </summary>
	static void Set(object script, string field, object value) =>
		script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);

	/// <summary>
	/// Places texts from index first onward in an array of first + texts.Length slots, so Text(23,
	/// a, b) gives 25 slots with a at 23 and b at 24.
	/// </summary>
	static ClassLanguageText Text(int first, params string[] texts) {
		var entry = new ClassLanguageText { text = new string[first + texts.Length] };
		texts.CopyTo(entry.text, first);
		return entry;
	}

	static sc_global_move Unit() {
		var unit = new GameObject();
		var anim = unit.AddComponent<sc_global_anim>();
		Set(anim, "mesh_filter", unit.AddComponent<MeshFilter>());
		Set(anim, "mesh_renderer", unit.AddComponent<MeshRenderer>());
		Set(anim, "idle_mesh", new Mesh { name = "idle" });
		Set(anim, "run_mesh", new[] { new Mesh { name = "run 0" }, new Mesh { name = "run 1" } });
		return unit.AddComponent<sc_global_move>();
	}

	/// <summary>
	/// Only the window and unit 0 get Update. Once the window is closed it receives nothing,
	/// because SendMessage skips inactive GameObjects.
	/// </summary>
	public void Frame() {
		window.SendMessage("Update");
		unit_0.gameObject.SendMessage("Update");
	}

	public static void Main() {
		var scene = new ExampleScene();
		scene.window.SendMessage("Start");
		scene.path.gameObject.SendMessage("Start");
		var unit = scene.unit_0;
		unit.GetComponent<sc_global_anim>().run = true;
		Time.deltaTime = 5;
		for (int frame = 0; frame < 3; frame++) {
			if (frame == 1) scene.language.language = 1;
			if (frame == 2) scene.defend.gameObject.SendMessage("OnMouseDown");
			scene.Frame();
			Console.WriteLine($"{scene.label.text} [{scene.back.text}] [{scene.defend.text}] window open: {scene.window.activeSelf}, unit 0: {unit.GetComponent<MeshFilter>().mesh.name}, shown: {unit.GetComponent<MeshRenderer>().enabled}");
		}
		Console.WriteLine("procent: " + string.Join(", ", scene.path.procent));
	}
}
