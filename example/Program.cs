// The host's part that the Unity player plays: starts the game, runs its frames and turns typed
// commands into clicks, key presses and screen changes. No game rule lives here.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// With no positional argument the game opens on Levels; any argument that is not an option
		// names the first scene, and the last one given wins.
		string first = "Levels";
		bool banner = false;
		for(int i = 0; i < args.Length; i++)
		{
			switch(args[i])
			{
			case "--android": Application.platform = RuntimePlatform.Android; break;
			case "--banner": banner = true; break;
			// Options that take a value read the next argument through ++i; a missing or
			// non-numeric value throws here, before any scene exists, because this loop catches
			// nothing.
			case "--seed": UnityEngine.Random.seed = int.Parse(args[++i]); break;
			case "--screen":
				// The value is width x height, so "--screen 720x1280" sets width 720 and height
				// 1280.
				string[] size = args[++i].Split('x');
				Screen.width = int.Parse(size[0]);
				Screen.height = int.Parse(size[1]);
				break;
			default: first = args[i]; break;
			}
		}
		// LoadLevel looks the scene name up, so scenes are registered first. Boot makes the camera
		// and app object before the scene's objects, and the first Frame then runs their Start.
		Scenes.Register();
		Scenes.Boot(banner);
		Engine.LoadLevel(first);
		Engine.Frame();
		string line;
		while((line = Console.ReadLine()) != null)
		{
			if(line.Trim().Length == 0) continue;
			// A failing command prints its message after "!" and still gets the frame below, so
			// every non-blank line advances exactly one frame; blank lines advance none.
			try { Run(line.Trim().Split(' ')); }
			catch(Exception e) { Console.WriteLine("! " + e.Message); }
			Engine.Frame();
		}
	}

	/// <summary>
	/// One typed command; see the README for the list.
	/// </summary>
	public static void Run(string[] cmd)
	{
		switch(cmd[0])
		{
		case "click":
			string name = Named(cmd[1]);
			// The optional count is 1-based: "click tile 2" passes index 1, so Engine.Click skips
			// the first matching clickable object and taps the second.
			GameObject hit = Engine.Click(name, cmd.Length > 2 ? int.Parse(cmd[2]) - 1 : 0);
			// Click returns the object that took the tap, so a different name means a nearer box
			// lies over the asked one.
			if(hit == null)
				Console.WriteLine("! nothing to click named " + cmd[1]);
			else if(hit.name != name)
				Console.WriteLine("! " + cmd[1] + " is covered by " + hit.name);
			break;
		case "drag":
			if(!Engine.Drag(cmd[1], new Vector3(float.Parse(cmd[2]), float.Parse(cmd[3]), 0)))
				Console.WriteLine("! no object named " + cmd[1]);
			break;
		// Escape is only queued; MScene's LateUpdate sees it in the frame Main runs after this
		// command.
		case "back": Engine.KeyDown(KeyCode.Escape); break;
		// These n frames come on top of the one Main runs after every command.
		case "frames": Engine.Frames(int.Parse(cmd[1])); break;
		case "screen":
			Screen.width = int.Parse(cmd[1]);
			Screen.height = int.Parse(cmd[2]);
			break;
		case "orient": Screen.orientation = (ScreenOrientation)Enum.Parse(typeof(ScreenOrientation), cmd[1]); break;
		case "send":
			GameObject target = GameObject.Find(cmd[1]);
			if(target == null) Console.WriteLine("! no object named " + cmd[1]);
			else target.SendMessage(cmd[2]);
			break;
		case "pref": PlayerPrefs.SetInt(cmd[1], int.Parse(cmd[2])); break;
		case "load": Application.LoadLevel(cmd[1]); break;
		case "show": Show(); break;
		case "xml":
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load(cmd[1]);
			foreach(ItemInfo level in new LevelsInfo(xml).levels)
				Console.WriteLine("level " + level.level + ": x " + level.x + ", y " + level.y + ", rows " + level.rows + ", cols " + level.cols);
			break;
		default: Console.WriteLine("! unknown command " + cmd[0]); break;
		}
	}

	// An object's name, or the name of the live object that carries the component class so named.
	static string Named(string name)
	{
		// The word may name a class in the game's assembly: "click Tap_save9" finds the first live
		// object carrying it, l1_00 in the Game scene. An unknown word comes back unchanged, so
		// Click reports it missing.
		Type type = typeof(Game).Assembly.GetType(name);
		GameObject go = Engine.Objects.FirstOrDefault(o => o.name == name || (type != null && o.GetComponent(type) != null));
		return go == null ? name : go.name;
	}

	static void Show()
	{
		Console.WriteLine("scene: " + Application.loadedLevelName + (MApplication.instance.pause ? " (paused)" : ""));
		if(Application.loadedLevelName == "Game" && Game.pl1 != null)
		{
			Sheet("player 1", Game.pl1, Game.mas_play1_1, Game.summa_pl1);
			Sheet("player 2", Game.pl2, Game.mas_play2_1, Game.summa_pl2);
			// Whose turn it is comes from whether but1 can be found; Scenes deactivates but2 when
			// it builds the board.
			bool one = GameObject.Find("but1") != null;
			Console.WriteLine("turn: player " + (one ? 1 : 2) + ", held sum " + (one ? Game.source : Game.source2));
			int[] free = one ? Game.mas_random_bool : Game.mas_random_bool2;
			// Dice are paired with the free array in the order the tag search returns them; a 0
			// entry prints as held.
			Console.WriteLine("dice: " + string.Join(" ", GameObject.FindGameObjectsWithTag(one ? "kosti" : "kosti2").Select((d, i) =>
				d.name + "=" + d.GetComponent<SpriteRenderer>().sprite.name + (free[i] == 0 ? "(held)" : ""))));
		}
		foreach(MButton button in UnityEngine.Object.FindObjectsOfType(typeof(MButton)))
		{
			MLabel label = button.GetComponentInChildren<MLabel>();
			Console.WriteLine("button: " + button.name + (label != null ? " " + label.text : "") + " at " + button.x.ToString("0.00") + ","
				+ button.y.ToString("0.00") + (button.enable ? "" : " locked")
				+ (button is MLevelButton ? " stars " + button.GetComponentsInChildren<MStar>().Count(s => s.enabled) : ""));
		}
		foreach(MSlider slider in UnityEngine.Object.FindObjectsOfType(typeof(MSlider)))
			Console.WriteLine("slider: " + slider.value);
		foreach(back_s back in UnityEngine.Object.FindObjectsOfType(typeof(back_s)))
			Console.WriteLine("background: y " + back.transform.position.y + ", scale " + back.transform.localScale);
		foreach(MPopup popup in UnityEngine.Object.FindObjectsOfType(typeof(MPopup)))
			Console.WriteLine("popup: " + popup.name + " " + popup.label.text);
		foreach(string label in Engine.GuiLabels)
			Console.WriteLine("gui: " + label);
	}

	static void Sheet(string player, GameObject[] texts, int[] closed, int total)
	{
		// A 1 in closed marks a category already scored, shown with a star.
		Console.WriteLine(player + ": " + string.Join(" ", texts.Select((t, k) =>
			k + "=" + t.GetComponent<TextMesh>().text + (closed[k] == 1 ? "*" : ""))) + " | total " + total);
	}
}
