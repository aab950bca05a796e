// The host's part: lays out the objects each scene of the game holds, as the Unity editor's scenes
// and prefabs would. Only what the game's code looks up, binds or tags; plain sprites made in code.
using UnityEngine;

public static class Scenes
{
	// Score cells in category order (index k scores category k), as the game's classes number them.
	static readonly System.Type[] cells1 = {typeof(Tap_save9), typeof(Tap_save10), typeof(Tap_save11), typeof(Tap_save12),
		typeof(Tap_save13), typeof(Tap_save14), typeof(Tap_save2), typeof(Tap_save3), typeof(Tap_save5), typeof(Tap_save6),
		typeof(Tap_save4), typeof(tap_save), typeof(Tap_save8), typeof(Tap_save7)};
	/// <summary>
	/// Player 2's cells, in the same category order as cells1.
	/// </summary>
	static readonly System.Type[] cells2 = {typeof(tap_save9_), typeof(tap_save10_), typeof(tap_save11_), typeof(tap_save12_),
		typeof(tap_save13_), typeof(tap_save14_), typeof(tap_save2_), typeof(tap_save3_), typeof(tap_save5_), typeof(tap_save6_),
		typeof(tap_save4_), typeof(tap_save_), typeof(tap_save8_), typeof(tap_save7_)};
	/// <summary>
	/// Die classes for player 1, then player 2; each die object is named after its class.
	/// </summary>
	static readonly System.Type[] dice1 = {typeof(stop), typeof(stop1), typeof(stop2), typeof(stop3), typeof(stop4)};
	static readonly System.Type[] dice2 = {typeof(stop_), typeof(stop1_), typeof(stop2_), typeof(stop3_), typeof(stop4_)};

	public static void Register()
	{
		// These names are the ones that LoadLevel and Program's first-scene argument must use.
		Engine.RegisterScene("Menu", Menu);
		Engine.RegisterScene("Levels", Levels);
		Engine.RegisterScene("Game", Game);
	}

	/// <summary>
	/// What the player has before any scene: the camera, the app object and the custom-code manager.
	/// </summary>
	public static void Boot(bool banner)
	{
		// With orthographic size 4 and an 800-pixel-high screen, one world unit is 800 / (2 × 4) =
		// 100 pixels, and MApplication's scaleFactor comes to 800 / (4 × 200) = 1.
		GameObject cam = Make("Main Camera", null, 0, 0);
		cam.transform.position = new Vector3(0, 0, -10);
		cam.AddComponent<Camera>().orthographicSize = 4;
		// The camera is kept across loads. MApplication's calcAreas reads Camera.main, so the
		// camera is made before it.
		Object.DontDestroyOnLoad(cam);
		Make("MApplication", null, 0, 0).AddComponent<MApplication>().hasBanner = banner;
		Make("CustomResourcesManager", null, 0, 0).AddComponent<CustomCode.CustomResourcesManager>();
	}

	public static GameObject Make(string name, Transform parent, float x, float y)
	{
		GameObject go = new GameObject(name);
		// With worldPositionStays false, x and y stay local to the parent.
		go.transform.SetParent(parent, false);
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	public static GameObject Sprite(string name, Transform parent, float x, float y, int width, int height)
	{
		GameObject go = Make(name, parent, x, y);
		// The sprite covers the whole texture, so a 480 by 800 sprite measures 4.8 by 8 world
		// units through MSprite's width_clear and height_clear.
		go.AddComponent<SpriteRenderer>().sprite = UnityEngine.Sprite.Create(new Texture2D(width, height),
			new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));
		return go;
	}

	public static GameObject Clickable(string name, Transform parent, float x, float y)
	{
		// 100 by 100 pixels is one world unit, matching the box's 1 by 1 size, so the click area
		// matches the sprite.
		GameObject go = Sprite(name, parent, x, y, 100, 100);
		go.AddComponent<BoxCollider2D>();
		return go;
	}

	public static TextMesh Text(string name, Transform parent, float x, float y)
	{
		GameObject go = Make(name, parent, x, y);
		go.AddComponent<MeshRenderer>();
		return go.AddComponent<TextMesh>();
	}

	public static MButton Button(string name, Transform parent, float x, float y, MUIComponent.AligmentType aligment)
	{
		MButton button = Clickable(name, parent, x, y).AddComponent<MButton>();
		button.aligment = aligment;
		return button;
	}

	static void Sounds()
	{
		// MScene.getSound finds these by name, and MSound.play needs the AudioSource on the same
		// object; as root objects they are made anew by each scene that calls this.
		Make("DownSnd", null, 0, 0).AddComponent<AudioSource>().gameObject.AddComponent<MSound>();
		Make("UpSnd", null, 0, 0).AddComponent<AudioSource>().gameObject.AddComponent<MSound>();
	}

	public static void Menu()
	{
		Make("FullScreenBanner", null, 0, 0).AddComponent<FullScreenBanner>().DebugMode = true;
		MSlider slider = Sprite("Slider", null, 0, -2, 200, 40).AddComponent<MSlider>();
		slider.fill = Sprite("fill", slider.transform, 0, 0, 200, 40).GetComponent<SpriteRenderer>();
		slider.point = Sprite("point", slider.transform, 0, 0, 20, 40).GetComponent<SpriteRenderer>();
		slider.DefaultValue = 0.5f;
	}

	public static void Levels()
	{
		Levels levels = Make("Levels", null, 0, 0).AddComponent<Levels>();
		Button("BackBtn", levels.transform, 0, 0, MUIComponent.AligmentType.TOP_LEFT);
		Sounds();
		// One tile with its number label and three stars is handed to Levels as its tile; it also
		// stays in the scene at the origin.
		GameObject tile = Clickable("tile", null, 0, 0);
		tile.AddComponent<MLevelButton>();
		Text("number", tile.transform, 0, 0).gameObject.AddComponent<MLabel>();
		for(int i = 0; i < 3; i++)
		{
			// For i = 0, 1 and 2 the stars sit at x -0.3, 0 and 0.3, just below the tile's centre.
			GameObject star = Make("star" + (i + 1), tile.transform, (i - 1) * 0.3f, -0.3f);
			star.AddComponent<MStar>().fullstar = Sprite("full", star.transform, 0, 0, 30, 30);
		}
		levels.tile = tile;
	}

	public static void Game()
	{
		Game game = Make("Game", null, 0, 0).AddComponent<Game>();
		game.pause = Popup<MPause>("Pause");
		game.finish = Popup<MFinish>("Finish");
		Button("PauseBtn", game.transform, 0, 0, MUIComponent.AligmentType.TOP_RIGHT);
		Sounds();
		Make("mus", null, 0, 0).AddComponent<AudioSource>();
		// The labels share 14 rows: Label1 and Label15 both sit at y 3.5, while Label14 and
		// Label28 sit at 3.5 - 13 × 0.5 = -3.
		for(int i = 1; i <= 28; i++)
			Text("Label" + i, null, -2, 3.5f - (i - 1) % 14 * 0.5f);
		Text("pl1", null, -1, 4);
		Text("pl2", null, 1, 4);
		Text("source", null, 0, 4);
		GameObject[] dice = new GameObject[10];
		GameObject but1 = RollButton<but1>("but1", "bros1", -1);
		GameObject but2 = RollButton<but2>("but2", "bros2", 1);
		for(int i = 0; i < 10; i++)
		{
			// Dice 0-4 are player 1's, on row y -2 and tagged kosti; dice 5-9 are player 2's, on
			// row -3 and tagged kosti2, the tags Program.Show reads.
			System.Type type = i < 5 ? dice1[i] : dice2[i - 5];
			dice[i] = Clickable(type.Name, null, i % 5, i < 5 ? -2 : -3);
			dice[i].tag = i < 5 ? "kosti" : "kosti2";
			dice[i].AddComponent(type);
		}
		// Player 2's dice start inactive, as does but2 below, so play opens with player 1.
		for(int i = 5; i < 10; i++)
			dice[i].SetActive(false);
		// Each roll button gets its own five dice through the offset 0 or 5, and references to
		// both buttons.
		Bind(but1.GetComponent<but1>(), dice, 0, but1, but2);
		Bind(but2.GetComponent<but2>(), dice, 5, but1, but2);
		for(int player = 1; player <= 2; player++)
		{
			System.Type[] cells = player == 1 ? cells1 : cells2;
			for(int k = 0; k < 14; k++)
			{
				// Cells are named l1_00 … l1_13 and l2_00 … l2_13. x = player × 2 - 3 puts player
				// 1 at -1 and player 2 at 1, and row k sits at y 3.5 - k × 0.5.
				GameObject cell = Clickable("l" + player + "_" + k.ToString("00"), null, player * 2 - 3, 3.5f - k * 0.5f);
				cell.tag = "l" + player;
				Bind(cell.AddComponent(cells[k]), dice, player == 1 ? 0 : 5, but1, but2);
				Text("pl" + player + "_" + k.ToString("00"), null, player * 2 - 3, 3.5f - k * 0.5f).gameObject.tag = "l_pl" + player;
			}
		}
		Text("summa1", null, -1, -4).gameObject.AddComponent<summa_pl1>();
		Text("summa2", null, 1, -4).gameObject.AddComponent<summa_pl2>();
		GameObject bak = Sprite("bak", null, 0, 0, 480, 800);
		bak.transform.localScale = new Vector3(1, 1.2f, 1);
		Sprite("back", null, 0, 0, 480, 800).AddComponent<back_s>().bak = bak;
		game.bb = but1;
		but2.SetActive(false);
	}

	static GameObject RollButton<T>(string name, string label, float x) where T : Component
	{
		GameObject button = Clickable(name, null, x, -1);
		button.AddComponent<T>();
		// The label child, bros1 or bros2, is what Bind's label lookup finds.
		Text(label, button.transform, 0, 0).gameObject.AddComponent<MLabel>();
		return button;
	}

	// Sets the fields dice1 … dice5, b1, b2 and label that the roll buttons and score cells declare.
	static void Bind(Component target, GameObject[] dice, int first, GameObject b1, GameObject b2)
	{
		// Every target must declare public fields dice1 … dice5, b1 and b2. GetField(string) finds
		// only public ones, and a missing field gives null, which throws on SetValue; label is
		// optional.
		System.Type type = target.GetType();
		for(int i = 0; i < 5; i++)
			type.GetField("dice" + (i + 1)).SetValue(target, dice[first + i]);
		type.GetField("b1").SetValue(target, b1);
		type.GetField("b2").SetValue(target, b2);
		System.Reflection.FieldInfo label = type.GetField("label");
		if(label != null) label.SetValue(target, target.GetComponentInChildren<MLabel>());
	}

	// A popup template, kept out of the scene as a prefab in front of the board: background, label
	// and the three buttons.
	static GameObject Popup<T>(string name) where T : MPopup
	{
		GameObject go = Make(name, null, 0, 0);
		// z -1 is nearer the camera than the board's z 0, so where the popup's box overlaps a
		// board object, Engine.Click gives the tap to the popup.
		go.transform.localPosition = new Vector3(0, 0, -1);
		go.AddComponent<BoxCollider2D>();
		T popup = go.AddComponent<T>();
		popup.back = Sprite("PopupBack", go.transform, 0, 0, 400, 400).AddComponent<MSprite>();
		popup.label = Text("PopupLabel", go.transform, 0, 1).gameObject.AddComponent<MLabel>();
		popup.menuBtn = Button("MenuBtn", go.transform, -1, -1, MUIComponent.AligmentType.NONE);
		popup.resumeBtn = Button("ResumeBtn", go.transform, 0, -1, MUIComponent.AligmentType.NONE);
		popup.replayBtn = Button("ReplayBtn", go.transform, 1, -1, MUIComponent.AligmentType.NONE);
		// MakePrefab marks the whole tree as a prefab; the Game component keeps it in pause or
		// finish.
		return Engine.MakePrefab(go);
	}
}
