/*
 * Checks the example scene's behaviour through its public fields. xUnit builds a fresh
 * ExampleScene for each test, and no test sends Start except the path test.
 */
using UnityEngine;
using Xunit;

public class Tests {

	ExampleScene scene = new ExampleScene();

	string[] Texts() => new[] { scene.label.text, scene.back.text, scene.defend.text };

	[Fact]
	public void DialogShowsTheCurrentLanguage() {
		scene.Frame();
		Assert.Equal(new[] { "Defend the town?", "Back", "Defend" }, Texts());
		scene.language.language = 1;
		scene.Frame();
		Assert.Equal(new[] { "Die Stadt verteidigen?", "Zurück", "Verteidigen" }, Texts());
	}

	[Fact]
	public void BackAndDefendShutTheDialogAndHideUnit0() {
		var renderer = scene.unit_0.GetComponent<MeshRenderer>();
		scene.back.gameObject.SendMessage("OnMouseDown");
		scene.Frame();
		Assert.False(scene.window.activeSelf || renderer.enabled || scene.back.down_pressed);
		Assert.Null(scene.unit_0.target);

		// Reopens window 0, because SendMessage skips inactive GameObjects and the dialog would
		// otherwise get no Update.
		scene.windows.ActivateWindow(true, 0, 0, true);
		scene.defend.gameObject.SendMessage("OnMouseDown");
		scene.Frame();
		Assert.False(scene.window.activeSelf || renderer.enabled);
		Assert.Same(scene.unit_1.transform, scene.unit_0.target);
	}

	[Fact]
	public void RunMeshesStepEveryIntervalUntilHidden() {
		var anim = scene.unit_0.GetComponent<sc_global_anim>();
		var filter = scene.unit_0.GetComponent<MeshFilter>();
		var shown = "";
		anim.run = true;
		// With 3 per frame, the expected string shows each run mesh for two frames until
		// Hide(false) at i == 6; after that, run 0 stays.
		Time.deltaTime = 3;
		for (int i = 0; i < 8; i++) {
			if (i == 6) anim.Hide(false);
			scene.Frame();
			// The expected string has an empty first slot: mesh is null then, and ?. gives null,
			// which adds nothing to the string.
			shown += filter.mesh?.name + ",";
		}
		Assert.Equal(",run 0,run 0,run 1,run 1,run 0,run 0,run 0,", shown);
		Assert.False(scene.unit_0.GetComponent<MeshRenderer>().enabled);
		anim.Idle();
		Assert.Equal("idle", filter.mesh.name);
	}

	[Fact]
	public void PathListsEachManByItsProcent() {
		scene.path.gameObject.SendMessage("Start");
		Assert.Equal(new[] { 0, 0, 1 }, scene.path.procent);
	}
}
