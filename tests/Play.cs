using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example host does and plays it through the stand-in's input.
/// </summary>
static class Play
{
	public static void Start(string scene, bool android = false, bool banner = false)
	{
		Engine.Reset();
		MPopup.shown = false;
		UnityEngine.Random.seed = 7;
		if(android) Application.platform = RuntimePlatform.Android;
		Scenes.Register();
		Scenes.Boot(banner);
		Engine.LoadLevel(scene);
		Engine.Frame();
	}

	public static void Click(string name, int index = 0)
	{
		Assert.True(Engine.Click(name, index) != null, "nothing to click named " + name);
		Engine.Frame();
	}

	public static void Back()
	{
		Engine.KeyDown(KeyCode.Escape);
		Engine.Frame();
		Engine.Frame();
	}

	public static GameObject Die(int player, int i)
	{
		return GameObject.Find(player == 1 ? (i == 0 ? "stop" : "stop" + i) : (i == 0 ? "stop_" : "stop" + i + "_"));
	}

	/// <summary>
	/// Rolls for the player, then gives the first dice these faces (as a roll would show them) and
	/// holds them.
	/// </summary>
	public static void Hold(int player, params int[] faces)
	{
		Click(player == 1 ? "but1" : "but2");
		for(int i = 0; i < faces.Length; i++)
		{
			Die(player, i).GetComponent<SpriteRenderer>().sprite = Resources.Load("ART-24631/dice" + faces[i], typeof(Sprite)) as Sprite;
			Click(Die(player, i).name);
		}
	}

	public static string Cell(int player, int k)
	{
		return (player == 1 ? Game.pl1 : Game.pl2)[k].GetComponent<TextMesh>().text;
	}

	public static T Live<T>() where T : Object
	{
		Object[] live = Object.FindObjectsOfType(typeof(T));
		return live.Length > 0 ? (T)live[0] : null;
	}
}
