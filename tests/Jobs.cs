/*
 * Runs each game script through Host and asserts the exact state lines that Changes reports. The
 * constructor runs before each test, sends console output to log and rebuilds the scene, so every
 * test starts fresh. Tests that need a clean start mid-way call Scene again.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Host;

// One class: the scene is static.
public class Jobs
{
	/// <summary>
	/// Captures Debug.Log output so tests can check what scripts printed.
	/// </summary>
	StringWriter log = new();

	public Jobs() { Console.SetOut(log); Scene(); }

	[Fact]
	public void ChoosingATattooLoadsItsLevel()
	{
		// Clicking a plain object changes nothing.
		Assert.Empty(Changes(() => Click(laser.emptyobj)));
		Assert.Equal("tattoo 2.next on; tattoo 2.soundObj1 on, playing", Changes(() => Click(choices[1].gameObject)));
		Assert.Equal("level 2", Changes(() => Click(choices[1].next)));
		Assert.Equal("2", log.ToString().Trim());
		// This reset makes a repeated LoadLevel(2) from Frame show as a new "level 2" line.
		Application.loadedLevel = -1;
		Assert.Empty(Changes(Frame));
	}

	[Fact]
	public void LaserTurnsTheToolOnAtItsTarget()
	{
		Assert.Equal("laser.lazerBeam on; laser.cameraBtn off; laser.hand off; laser.soundObj on, playing", Changes(() => Click(laser.gameObject)));
		Assert.Equal("laser off; laser.tool on", Changes(() => { MoveTo(laser.lazerBeam, laser.emptyobj); Frame(); }));
		Assert.Contains("yes", log.ToString());
	}

	[Fact]
	public void RemoveButtonShowsTheRemover()
	{
		AppController.isTaskOpen = true;
		Assert.Equal("remove off; remove.remover on; remove.machine off; remove.soundObj on, playing; isTaskOpen False", Changes(() => Click(remove.gameObject)));
	}

	[Fact]
	public void InjectionShowsTheSyringe()
	{
		Assert.Equal("injection off; injection.serange on; injection.circle on; injection.hand off; injection.soundObj on, playing", Changes(() => Click(inject.gameObject)));
	}

	static string SpongeEvent(string name) => Changes(() => sponge.gameObject.SendMessage(name));

	[Fact]
	public void SpongeEventsSwitchTheirObjects()
	{
		Assert.Equal("sponge.parent off; sponge.next on", SpongeEvent("onCall"));
		// Rebuilt because each event turns off parent and turns on next, and a repeat would show
		// nothing.
		Scene();
		Assert.Equal("sponge.parent off; sponge.next on; sponge.gel off", SpongeEvent("injectionCall"));
		Scene();
		// Turned off first so that cleaning turning it on shows as a change.
		sponge.gel.SetActive(false);
		Assert.Equal("sponge.parent off; sponge.next on; sponge.gel on; sponge.lazer off", SpongeEvent("cleaning"));
		Assert.Equal("sponge.trasparentObj off", SpongeEvent("getTransparentObj"));
		Assert.Equal("sponge.soundObj on, playing", SpongeEvent("soundOn"));
		// The sound stopping drops ", playing" from the line.
		Assert.Equal("sponge.soundObj on", SpongeEvent("soundOff"));
	}

	[Fact]
	public void DusterFadesInThenShowsTheCotton()
	{
		Assert.Empty(Changes(Frame));
		MoveTo(dust.gameObject, dust.obj1);
		Frame();
		SpriteRenderer sprite = dust.GetComponent<SpriteRenderer>();
		// One frame in range raises alpha by fixedDeltaTime, from 0 to 0.02.
		Assert.Equal(new Color(1, 1, 1, Time.fixedDeltaTime), sprite.color);
		// Capped at 50 frames, and stops as soon as obj1 goes off.
		for (int i = 0; i < 50 && dust.obj1.activeSelf; i++) Frame();
		// 0.6 to 0.63 means about 30 or 31 frames of fading.
		Assert.InRange(sprite.color.a, 0.6f, 0.63f);
		Assert.True(dust.cotton.activeSelf && !dust.obj1.activeSelf);
	}

	[Fact]
	public void SkipTurnsItsObjectsOff()
	{
		Assert.Equal("skip.obj off; skip.obj2 off; skip.obj3 off; skip.obj4 off; skip.soundObj on, playing", Changes(() => Click(skip.gameObject)));
	}

	[Fact]
	public void TheLastFrameShowsThePickedDesign()
	{
		Assert.Equal("dress.defaultItem on, design 2; last frame on, design 2", Changes(() => { dress.IndexRecieved(2); dress.IndexRecievedSuccess(2); Frame(); }));
	}

	[Fact]
	public void ColoringDrawsOnlyAtRepaintWithAMaterial()
	{
		Action draw = () => rectangle.gameObject.SendMessage("OnGUI");
		Event.current.type = EventType.Layout;
		Assert.Empty(Changes(draw));
		Event.current.type = EventType.Repaint;
		Assert.Equal("quad 16,6 144,6 144,30 16,30 in red", Changes(draw));
		Assert.Equal(0, rectangle.material.pass);
		// Cleared so that a drawn quad would appear as a changed line.
		GL.vertices.Clear();
		rectangle.material = null;
		Assert.Empty(Changes(draw));
		Assert.Contains("You have forgot to set a material.", log.ToString());
	}

	/// <summary>
	/// Clears the URL first, so null means the click opened nothing.
	/// </summary>
	static string Opened(string name)
	{
		Application.openedURL = null;
		Click(Make<morefun>(name).gameObject);
		return Application.openedURL;
	}

	[Fact]
	public void MorefunOpensAPageByName()
	{
		Assert.EndsWith("id=com.example.tattoo.surgery", Opened("RateUs"));
		Assert.EndsWith("developer?id=Example+Studio", Opened("morefun"));
		// Any other name opens no page.
		Assert.Null(Opened("other"));
	}
}
