/*
 * Drives the scripts of src/ through Host.Do, as the command loop would, and checks either the
 * text Do returns or the objects and statics left behind. Each test gets a new Host, whose
 * constructor empties Engine's scene and application state, but the scripts' statics carry over,
 * so tests that read one set it first. Objects are looked up by the names Host.Add gives them:
 * script name and field name, with an index for sprite arrays. Every accepted command runs at
 * least one 0.1 s frame, so timings are checked on both sides of a threshold.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job of shared/jobs.md, each driving the scripts through the start's commands, then the
/// rules those jobs rest on.
/// </summary>
public class Jobs
{
	/// <summary>
	/// xUnit makes a new Jobs for each test, so each test starts with an emptied scene, no pending
	/// level, no quit and no held key; static fields in the scripts are not reset.
	/// </summary>
	readonly Host host = new Host ();

	/// <summary>
	/// Each accepted line has run its frames before the next line starts, and the outputs are
	/// joined in order.
	/// </summary>
	string Run (params string[] lines) { return string.Concat (lines.Select (host.Do)); }

	/// <summary>
	/// First throws when no object has this name, so this fails for an object that was never made
	/// or that a level load removed.
	/// </summary>
	static GameObject G (string name) { return Engine.scene.First (g => g.name == name); }

	static UISprite S (string name) { return G (name).GetComponent<UISprite> (); }

	/// <summary>
	/// Host.Add makes ten sprites for each UISprite[] field, field[0] to field[9]; n says how many
	/// to read, starting at index 0.
	/// </summary>
	static float[] Alphas (string field, int n) { return Enumerable.Range (0, n).Select (i => S (field + "[" + i + "]").alpha).ToArray (); }

	static bool Muted (string name) { return G (name).GetComponent<AudioSource> ().mute; }

	static bool Playing (string name) { return G (name).GetComponent<AudioSource> ().isPlaying; }

	static bool Animating (string name) { return G (name).GetComponent<Animator> ().enabled; }

	[Fact]
	public void PickAGirl ()
	{
		SelectionScript.girlCheck = 0;
		Run ("add SelectionScript");
		Assert.Equal (1, SelectionScript.girlCheck);
		// This is taken before the click because the level load that follows removes every object
		// not kept, and G could no longer find the sprite.
		var s = S ("SelectionScript.s[2]");
		Assert.Contains ("level 3", Run ("click SelectionScript.princess3"));
		Assert.Equal (3, SelectionScript.girlCheck);
		Assert.False (s.enabled);
	}

	[Fact]
	public void MoveBetweenScreens ()
	{
		// Each pair adds a new script because the level load from the previous click removed the
		// last one.
		Assert.Contains ("level 3", Run ("add NextAndBack", "click NextAndBack.next"));
		Assert.Contains ("level 1", Run ("add NextAndBack", "click NextAndBack.back"));
		Assert.Contains ("level 4", Run ("add ScrollingSelection", "click ScrollingSelection.next"));
		Assert.Contains ("level 2", Run ("add ScrollingSelection", "click ScrollingSelection.back"));
	}

	[Fact]
	public void PickADressStyle ()
	{
		ScrollingSelection.count = 0;
		Run ("add ScrollingSelection");
		Assert.Equal (1, ScrollingSelection.count);
		Assert.Equal (new float[5], Alphas ("ScrollingSelection.s1", 5));
		Run ("click ScrollingSelection.show1", "click ScrollingSelection.show4");
		Assert.Equal (4, ScrollingSelection.count);
		Assert.Equal (new float[] { 0, 0, 0, 1, 0 }, Alphas ("ScrollingSelection.s1", 5));
	}

	[Fact]
	public void MakeUpShowsTheChosenGirlAndOneOfEachAtATime ()
	{
		Run ("add SelectionScript", "click SelectionScript.princess2");
		// Make records each new object with no description, so every girl sprite is reported in
		// this output.
		string o = Run ("add MakeUpScript");
		Assert.Contains ("MakeUpScript.girls[0]: active, sprite alpha 0 enabled", o);
		Assert.Contains ("MakeUpScript.girls[1]: active, sprite alpha 0 enabled", o);
		Assert.Contains ("MakeUpScript.girls[2]: active, sprite alpha 1 enabled", o);
		Run ("click MakeUpScript.kitcont", "click MakeUpScript.lipcont", "click MakeUpScript.l3", "click MakeUpScript.e6");
		Assert.Equal (new float[] { 0, 1 }, new[] { S ("MakeUpScript.kit").alpha, S ("MakeUpScript.lip").alpha });
		Assert.Equal (new float[] { 0, 0, 1, 0, 0, 0 }, Alphas ("MakeUpScript.lipstick", 6));
		Assert.Equal (new float[] { 0, 0, 0, 0, 0, 1 }, Alphas ("MakeUpScript.eyelashes", 6));
	}

	[Fact]
	public void GirlThreeShowsTheSecondSprite ()
	{
		// No SelectionScript is in the scene here, so the static alone decides: with 3, index 1 is
		// the sprite expected at alpha 1.
		SelectionScript.girlCheck = 3;
		Run ("add MakeUpScript");
		Assert.Equal (new float[] { 0, 1, 0 }, Alphas ("MakeUpScript.girls", 3));
	}

	[Fact]
	public void ChalkMarksShowAndTheLastStopsTheAnimation ()
	{
		Run ("add MakeVisible");
		Assert.Equal (new float[4], Alphas ("MakeVisible.s", 4));
		// Make leaves every Animator off, so it is switched on here; the later assert then shows
		// that the clicks turned it off.
		G ("MakeVisible.phr").GetComponent<Animator> ().enabled = true;
		Run ("click MakeVisible.m1");
		Assert.Equal (new float[] { 0, 1, 0, 0 }, Alphas ("MakeVisible.s", 4));
		Run ("click MakeVisible.m4", "click MakeVisible.dis");
		Assert.Equal (new float[] { 1, 1, 1, 1 }, Alphas ("MakeVisible.s", 4));
		Assert.False (Animating ("MakeVisible.phr"));
		Assert.True (Muted ("MakeVisible.g"));
	}

	[Fact]
	public void BottleGoesOnlyAfterThreePointSevenSeconds ()
	{
		StartTouch.cont = 1; // as a touch on an earlier visit leaves it
		Run ("add StartTouch", "off StartTouch.p", "add bottleremove", "wait 1");
		Assert.Equal (new float[4], Alphas ("StartTouch.chal", 4));
		Run ("click StartTouch.touch");
		Assert.Equal (1, StartTouch.cont);
		Assert.True (Playing ("StartTouch"));
		Assert.True (Animating ("StartTouch.bott"));
		Assert.True (G ("StartTouch.p").activeSelf);
		// 3.4 / 0.1 rounds to 34 frames, so with the click's own frame 3.5 s have passed and the
		// bottle must still show; the 4 frames of wait 0.4 reach 3.9 s, past 3.7.
		Run ("wait 3.4");
		Assert.True (S ("bottleremove.bot").enabled);
		Assert.False (Muted ("bottleremove.g"));
		Run ("wait 0.4");
		Assert.False (S ("bottleremove.bot").enabled);
		Assert.True (Muted ("bottleremove.g"));
	}

	[Fact]
	public void WaterShowsAfterAnim ()
	{
		Run ("add endAnim");
		Assert.Equal (0, S ("endAnim.water1").alpha);
		Run ("click endAnim.anim");
		Assert.Equal (1, endAnim.bottleEnd);
		Assert.All (new[] { "water", "water1", "water2" }, n => Assert.Equal (1, S ("endAnim." + n).alpha));
	}

	[Fact]
	public void ClearedChalkEnablesTheScissor ()
	{
		// The reset is needed because the static outlives earlier tests, and the add frame's Start
		// leaves it at 0 anyway; off disables the scissor sprite.
		ChalkEliminator.sc = 0;
		Run ("add ScissorCheck", "off ScissorCheck.s", "add ChalkEliminator", "wait 1");
		Assert.False (S ("ScissorCheck.s").enabled);
		Run ("click ChalkEliminator.eliminate");
		Assert.True (S ("ScissorCheck.s").enabled);
	}

	[Fact]
	public void CutShowsTheStylePieceOnlyWhenYoRunsOut ()
	{
		Run ("add ScrollingSelection", "click ScrollingSelection.show2", "add ScissorCheck", "add Scr", "add ScissorChanging");
		S ("ScissorCheck.s1[1]").alpha = 0;
		Run ("click ScissorCheck.ScissorMove");
		Assert.Equal (1, ScissorCheck.scc);
		Assert.True (Playing ("ScissorCheck"));
		Assert.True (Animating ("ScissorCheck.s"));
		Run ("wait 6.5");
		Assert.Equal ("Scissor2", S ("ScissorChanging.s").spriteName);
		// Counting the click's frame, 1 + 65 + 230 frames put the cut at 29.6 s with ScissorC
		// still 0; the 10 frames of wait 1 reach 30.6 s, where it is 1.
		Run ("wait 23");
		Assert.Equal (0, ScissorCheck.ScissorC);
		Assert.Equal (new float[] { 1, 0 }, new[] { S ("ScissorCheck.s").alpha, S ("ScissorCheck.s1[1]").alpha });
		Assert.False (Muted ("Scr.a"));
		Run ("wait 1");
		Assert.Equal (1, ScissorCheck.ScissorC);
		Assert.Equal (new float[] { 0, 1 }, new[] { S ("ScissorCheck.s").alpha, S ("ScissorCheck.s1[1]").alpha });
		Assert.False (S ("ScissorCheck.s1[6]").enabled);
		Assert.True (S ("ScissorCheck.s1[5]").enabled);
		Assert.True (Muted ("Scr.a"));
	}

	[Fact]
	public void ScissorIconFollowsTheState ()
	{
		// With j at 0 the icon shows Scissor2, and each change click flips it; Describe prints the
		// sprite name in quotes.
		ScissorState.j = 0;
		Assert.Contains ("ScissorChangingAnim.sound: active, sprite \"Scissor2\"", Run ("add ScissorChangingAnim", "add ScissorState"));
		Assert.Contains ("ScissorChangingAnim.sound: active, sprite \"Scissor1\"", Run ("click ScissorState.change"));
		Assert.Contains ("ScissorChangingAnim.sound: active, sprite \"Scissor2\"", Run ("click ScissorState.change"));
	}

	[Fact]
	public void StitchRunsFortyEightSecondsFromPhirki ()
	{
		Run ("add ScrollingSelection", "click ScrollingSelection.show3", "add StitchingMainController", "add StitchingSound", "add TimeCalculate",
			"off TimeCalculate.s1", "off TimeCalculate.s2", "off TimeCalculate.s3", "off TimeCalculate.s4", "wait 1");
		Assert.Equal (new float[] { 0, 0, 0, 1, 0 }, Alphas ("StitchingMainController.s1", 5));
		Assert.Equal (0, StitchingMainController.con);
		G ("TimeCalculate.phr").GetComponent<Animator> ().enabled = true;
		Run ("click StitchingMainController.phirki");
		Assert.Equal (1, StitchingMainController.stitching);
		Assert.True (Playing ("StitchingMainController"));
		Assert.True (Animating ("StitchingMainController.phr"));
		Assert.True (Animating ("StitchingMainController.s1[3]"));
		Assert.Equal (1, StitchingMainController.con);
		Assert.True (Muted ("StitchingSound.g"));
		// Counting phirki's frame, 1 + 425 frames is 42.6 s with count still 0, and 10 more make
		// 43.6 s with count 1; wait 5 adds 50 frames, reaching 48.6 s.
		Run ("wait 42.5");
		Assert.Equal (0, TimeCalculate.count);
		Run ("wait 1");
		Assert.Equal (1, TimeCalculate.count);
		Assert.False (Muted ("TimeCalculate.g"));
		Assert.False (S ("TimeCalculate.s1").enabled);
		Run ("wait 5");
		Assert.True (Muted ("TimeCalculate.g"));
		Assert.False (Animating ("TimeCalculate.phr"));
		Assert.All (new[] { "s1", "s2", "s3", "s4" }, n => Assert.True (S ("TimeCalculate." + n).enabled));
	}

	[Fact]
	public void StitchStyleFourShowsTheThirdSprite ()
	{
		Run ("add ScrollingSelection", "click ScrollingSelection.show4", "add StitchingMainController", "click StitchingMainController.phirki");
		Assert.Equal (new float[] { 0, 0, 1, 0, 0 }, Alphas ("StitchingMainController.s1", 5));
		Assert.True (Animating ("StitchingMainController.s1[2]"));
	}

	[Fact]
	public void MusicToggleMutesEverySourceAndTheNextClickUnmutes ()
	{
		Run ("add MusicMute", "add NextAndBack");
		Assert.Contains ("MusicMute.sound: active, sound muted, sprite \"sound off\"", Run ("click MusicMute.Sound"));
		Assert.All (Engine.scene, g => Assert.True (g.GetComponent<AudioSource> ().mute));
		Assert.Contains ("MusicMute.sound: active, sprite \"sound\"", Run ("click MusicMute.Sound"));
		Assert.All (Engine.scene, g => Assert.False (g.GetComponent<AudioSource> ().mute));
	}

	[Fact]
	public void BackKeyShowsTheQuitPromptAndYesQuits ()
	{
		Run ("add SoundMute");
		Assert.Equal (0, S ("SoundMute.panel").alpha);
		// Escape is held only for the one frame this line runs.
		Run ("key Escape");
		Assert.Equal (1, S ("SoundMute.panel").alpha);
		Run ("click SoundMute.No");
		Assert.Equal (0, S ("SoundMute.panel").alpha);
		Assert.Contains ("SoundMute.sound: active, sound muted, sprite \"music off\"", Run ("click SoundMute.Sound"));
		Assert.EndsWith ("quit\n", Run ("click SoundMute.Yes"));
	}

	[Fact]
	public void MusicOutlivesALevelLoadAndASecondCopyGoes ()
	{
		Run ("add SoundCont", "add NextAndBack");
		var first = G ("SoundCont");
		// The level load removes NextAndBack, which is reported as gone, while SoundCont stays, so
		// it must have been kept through the load.
		string o = Run ("click NextAndBack.next");
		Assert.Contains ("NextAndBack: gone", o);
		Assert.DoesNotContain ("SoundCont: gone", o);
		// The new copy has the same name but is a separate object in seen, and it is the one
		// reported gone.
		Assert.Contains ("SoundCont: gone", Run ("add SoundCont"));
		Assert.Same (first, Assert.Single (Engine.scene, g => g.name == "SoundCont"));
	}

	[Fact]
	public void WideScreen ()
	{
		// Naming Camera after the script adds that part before Awake; Describe prints aspect to
		// two decimals.
		Assert.Contains ("Multires: active, aspect 1.78", Run ("add Multires Camera"));
	}

	[Fact]
	public void ParticlesInFront ()
	{
		Assert.Contains ("ParticleScript: active, layer Foreground order 8", Run ("add ParticleScript ParticleSystem Renderer"));
	}

	[Fact]
	public void UnusableLinesGetAnAnswerAndTheRunGoesOn ()
	{
		// Each failing line returns its message before any frame runs; click SoundMute.No fails
		// because no SoundMute exists yet.
		string o = Run ("jump", "add Nope", "click SoundMute.No", "key Space", "wait soon", "add SoundMute");
		Assert.StartsWith ("unknown command jump\nno script Nope\nno method SoundMute.No\nno key Space\nno time soon\nSoundMute: active", o);
	}
}
