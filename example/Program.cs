// The start: the Unity player's part, then every job once, printing what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds a scene of objects from scripts and components, fakes frames and mouse clicks on it, and
/// reports which object and global state lines an action changed.
/// </summary>
public static class Host
{
	/// <summary>
	/// Holds every object made by Make, in creation order. Frame, the Start broadcast in Scene and
	/// States all walk this list, and Scene empties it first.
	/// </summary>
	public static List<GameObject> all = new();
	public static selectionScene[] choices;
	public static lazerDevice laser;
	public static removeButton remove;
	public static injection inject;
	public static spungeObj sponge;
	public static duster dust;
	public static skipBtn skip;
	public static DressListner dress;
	public static coloring rectangle;

	/// <summary>
	/// Each object gets a 4 by 4 collider centred at x = 10 × (objects already made), so no two
	/// boxes touch; for example, the third object sits at x = 20.
	/// </summary>
	public static GameObject Make(string name)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Collider2D>().bounds = new Bounds(new Vector3(all.Count * 10, 0, 0), new Vector3(4, 4, 0));
		all.Add(o);
		return o;
	}

	// Each GameObject field of the script gets a new object named after it.
	public static T Make<T>(string name) where T : Component, new()
	{
		T script = Make(name).AddComponent<T>();
		// The inherited gameObject field is skipped so the script keeps its reference to its own
		// object.
		foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "gameObject"))
			field.SetValue(script, Make(name + "." + field.Name));
		return script;
	}

	/// <summary>
	/// Only active objects get Update, so objects hidden in Scene stay idle until something turns
	/// them on.
	/// </summary>
	public static void Frame() { foreach (GameObject o in all) if (o.activeSelf) o.SendMessage("Update"); }

	/// <summary>
	/// The button is down for exactly one Frame, so isClicked_2D can see it during Update. Any
	/// active object whose box holds the centre reacts too. OnMouseUp then goes to the clicked
	/// object whether it is active or not.
	/// </summary>
	public static void Click(GameObject o)
	{
		Input.mousePosition = o.GetComponent<Collider2D>().bounds.center;
		Input.leftButtonDown = true;
		Frame();
		Input.leftButtonDown = false;
		o.SendMessage("OnMouseUp");
	}

	/// <summary>
	/// After this, both colliders have the same box and overlap exactly.
	/// </summary>
	public static void MoveTo(GameObject o, GameObject target) => o.GetComponent<Collider2D>().bounds = target.GetComponent<Collider2D>().bounds;

	/// <summary>
	/// Clears the object list and builds every object before Start is sent, with the hidden ones
	/// already off, then runs one Frame so the first step starts from settled state.
	/// </summary>
	public static void Scene()
	{
		all.Clear();
		choices = new[] { Make<selectionScene>("tattoo 1"), Make<selectionScene>("tattoo 2") };
		for (int i = 0; i < 2; i++) { choices[i]._num = i + 1; choices[i].next.AddComponent<loadNext>(); }
		laser = Make<lazerDevice>("laser");
		remove = Make<removeButton>("remove");
		inject = Make<injection>("injection");
		sponge = Make<spungeObj>("sponge");
		dust = Make<duster>("duster");
		skip = Make<skipBtn>("skip");
		dress = Make<DressListner>("dress");
		// Dress and last frame share one array of three sprites.
		dress.itemSprite = Make<lastframe>("last frame").itemSprite = new[] { "design 0", "design 1", "design 2" }.Select(n => new Sprite { name = n }).ToArray();
		// The duster starts fully transparent, so State shows no alpha until it fades in.
		dust.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		rectangle = Make<coloring>("rectangle");
		rectangle.material = new Material();
		foreach (GameObject o in new[] { choices[0].next, choices[1].next, laser.lazerBeam, laser.tool, remove.remover, inject.serange, inject.circle, sponge.next, dust.cotton })
			o.SetActive(false);
		all.ForEach(o => o.SendMessage("Start"));
		Frame();
	}

	static string State(GameObject o)
	{
		SpriteRenderer r = o.GetComponent<SpriteRenderer>();
		// Gives lines like "laser.soundObj on, playing". The sprite and alpha parts appear only
		// when set.
		return o.name + (o.activeSelf ? " on" : " off") + (o.GetComponent<AudioSource>().isPlaying ? ", playing" : "") + (r.sprite == null ? "" : ", " + r.sprite.name) + (r.color.a > 0 ? ", alpha " + r.color.a : "");
	}

	static IEnumerable<string> States() => all.Select(State).Concat(new[] { "level " + Application.loadedLevel, "opened " + Application.openedURL,
		"isTaskOpen " + AppController.isTaskOpen, "quad " + string.Join(" ", GL.vertices.Select(v => v.x + "," + v.y)) + (GL.color.Equals(Color.red) ? " in red" : "") });

	// What act changed, joined by "; ".
	public static string Changes(Action act)
	{
		// A set difference of the snapshots: only lines that are new afterwards count. A line that
		// merely vanishes is not reported, and repeats are merged.
		string[] before = States().ToArray();
		act();
		return string.Join("; ", States().Except(before));
	}

	static void Step(string title, Action act)
	{
		Console.WriteLine("== " + title);
		Console.WriteLine("   " + Changes(act).Replace("; ", "\n   "));
	}

	public static void Main()
	{
		Scene();
		// Set here so the remove step can show it going False.
		AppController.isTaskOpen = true;
		Step("choose tattoo 2", () => Click(choices[1].gameObject));
		Step("play", () => Click(choices[1].next));
		Step("laser device", () => Click(laser.gameObject));
		Step("beam reaches its target", () => { MoveTo(laser.lazerBeam, laser.emptyobj); Frame(); });
		Step("remove button", () => Click(remove.gameObject));
		Step("injection", () => Click(inject.gameObject));
		foreach (string e in new[] { "onCall", "injectionCall", "cleaning", "getTransparentObj", "soundOn", "soundOff" })
			Step("sponge event " + e, () => sponge.gameObject.SendMessage(e));
		Step("duster over the dirt", () => { MoveTo(dust.gameObject, dust.obj1); for (int i = 0; i < 40; i++) Frame(); });
		Step("skip button", () => Click(skip.gameObject));
		Step("pick design 1", () => { dress.IndexRecieved(1); dress.IndexRecievedSuccess(1); Frame(); });
		// OnGUI only draws on Repaint.
		Event.current.type = EventType.Repaint;
		Step("coloured rectangle", () => rectangle.gameObject.SendMessage("OnGUI"));
		// Made after Scene, so its box takes the next free slot.
		Step("RateUs", () => Click(Make<morefun>("RateUs").gameObject));
		Step("morefun", () => Click(Make<morefun>("morefun").gameObject));
	}
}
