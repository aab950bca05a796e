using System.Linq;
using UnityEngine;
using Xunit;

public class FrameworkTests
{
	[Fact]
	public void PauseStopsTimeAndCoversTheBoardAndResumeRunsIt()
	{
		Play.Start("Game");
		Play.Click("PauseBtn");
		Assert.NotNull(Play.Live<MPause>());
		Assert.Equal("Pause", Play.Live<MPause>().label.text);
		Assert.True(MApplication.instance.pause);
		Assert.Equal(0f, Time.timeScale);
		// The roll counter is read while paused; the roll button must then create no dice (objects
		// tagged kosti) and leave the counter unchanged.
		int rolls = Game.brosok;
		Play.Click("but1");
		Assert.Empty(GameObject.FindGameObjectsWithTag("kosti"));
		Assert.Equal(rolls, Game.brosok);
		Play.Click("ResumeBtn");
		Assert.Null(Play.Live<MPause>());
		Assert.False(MApplication.instance.pause);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void MenuLoadsTheMenuUnpaused()
	{
		Play.Start("Game");
		Play.Click("PauseBtn");
		Play.Click("MenuBtn");
		Assert.Equal("Menu", Application.loadedLevelName);
		// Leaving through the menu must clear the shown flag and restart time, or the menu would
		// open frozen.
		Assert.False(MPopup.shown);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void ReplayReloadsTheGameWithTheTurnCountersReset()
	{
		Play.Start("Game");
		Play.Hold(1, 5, 5);
		Play.Click("PauseBtn");
		Play.Click("ReplayBtn");
		Engine.Frame();
		Assert.Equal("Game", Application.loadedLevelName);
		// Every one of these static turn counters must be back to zero after the reload, even
		// though a die was held before pausing.
		Assert.Equal(new[] {0, 0, 0, 0, 0, 0}, new[] {Game.brosok, Game.source, Game.stop, Game.index, Game.k5, Game.n55});
		Assert.Null(Play.Live<MPause>());
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void TheBackKeyPausesClosesTheGameAndLeavesFinishAndLevelsForTheMenu()
	{
		Play.Start("Game");
		// The first back press opens the pause popup and the second closes it again and unpauses.
		Play.Back();
		Assert.NotNull(Play.Live<MPause>());
		Play.Back();
		Assert.Null(Play.Live<MPause>());
		Assert.False(MApplication.instance.pause);

		// Instantiating Game's finish object brings up the finish without playing a game out; the
		// frame lets it start before back is pressed.
		Object.Instantiate(Play.Live<Game>().finish);
		Engine.Frame();
		Play.Back();
		Assert.Equal("Menu", Application.loadedLevelName);

		Play.Start("Levels");
		Play.Back();
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void ResumeAfterTheFinishLoadsLevelsUnpaused()
	{
		Play.Start("Game");
		Object.Instantiate(Play.Live<Game>().finish);
		Engine.Frame();
		// With the finish up, time stands still; its resume button must load Levels and set the
		// time scale back to 1.
		Assert.Equal(0f, Time.timeScale);
		Play.Click("ResumeBtn");
		Assert.Equal("Levels", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
	}

	/// <summary>
	/// The stub lists components in the order they were attached, so tile 0 is the first tile
	/// created.
	/// </summary>
	static MLevelButton[] Tiles()
	{
		return Object.FindObjectsOfType(typeof(MLevelButton)).Cast<MLevelButton>().ToArray();
	}

	[Fact]
	public void LevelsShowsOpenTilesWithStarsAndOpensAnOpenOne()
	{
		Play.Start("Menu");
		// The prefs are written after Menu starts but before Levels loads, so the tiles read three
		// open levels, with 2 and 1 stars on the first two.
		PlayerPrefs.SetInt("levels", 3);
		PlayerPrefs.SetInt("stars0", 2);
		PlayerPrefs.SetInt("stars1", 1);
		Application.LoadLevel("Levels");
		Engine.Frames(2);
		MLevelButton[] tiles = Tiles();
		Assert.Equal(Enumerable.Range(1, 16).Select(n => n.ToString()), tiles.Select(t => t.GetComponentInChildren<MLabel>().text));
		// A star counts as filled when its fullstar renderer is enabled; a level with no stars key
		// shows none.
		Assert.Equal(new[] {2, 1, 0, 0}, tiles.Take(4).Select(t => t.GetComponentsInChildren<MStar>().Count(s => s.fullstar.renderer.enabled)));
		Assert.Equal(new[] {true, true, true, false, false}, tiles.Take(5).Select(t => t.enable));

		// Index 3 is the fourth tile, locked while levels is 3, so clicking it stays on Levels;
		// index 2 is open and must load Game with currentLevel 2.
		Play.Click("tile(Clone)", 3);
		Assert.Equal("Levels", Application.loadedLevelName);
		Play.Click("tile(Clone)", 2);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.Equal(2, MApplication.instance.currentLevel);

		Play.Start("Levels");
		Play.Click("BackBtn");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void AScreenChangeLaysTheTilesOutAgain()
	{
		Play.Start("Levels");
		MLevelButton first = Tiles()[0], last = Tiles()[15];
		// At the default 480-pixel width the tiles span x from -1.8 to 1.8; at 600 pixels they
		// spread to ±2.25, which is 1.8 × 600/480, while y stays put.
		Assert.Equal(new[] {-1.8f, 2.0375f, 1.8f, -3.1375f}, new[] {first.x, first.y, last.x, last.y}, new Near());
		Assert.Equal(-1.9f, GameObject.Find("BackBtn").GetComponent<MButton>().x, 4);
		Screen.width = 600;
		// A single frame must be enough for the layout to follow the new width.
		Engine.Frame();
		Assert.Equal(new[] {-2.25f, 2.0375f, 2.25f, -3.1375f}, new[] {first.x, first.y, last.x, last.y}, new Near());
		Assert.Equal(-2.5f, GameObject.Find("BackBtn").GetComponent<MButton>().x, 4);
	}

	[Theory]
	[InlineData(MUIComponent.AligmentType.LEFT, -1.8f, 0.4f)]
	[InlineData(MUIComponent.AligmentType.RIGHT, 2.0f, 0.4f)]
	[InlineData(MUIComponent.AligmentType.BOTTOM, 0.3f, -3.3f)]
	[InlineData(MUIComponent.AligmentType.TOP, 0.3f, 3.7f)]
	[InlineData(MUIComponent.AligmentType.LEFT_CENTER, -1.8f, 0.2f)]
	[InlineData(MUIComponent.AligmentType.RIGHT_CENTER, 2.0f, 0.2f)]
	[InlineData(MUIComponent.AligmentType.BOTTOM_CENTER, 0.1f, -3.3f)]
	[InlineData(MUIComponent.AligmentType.TOP_CENTER, 0.1f, 3.7f)]
	[InlineData(MUIComponent.AligmentType.BOTTOM_LEFT, -1.8f, -3.3f)]
	[InlineData(MUIComponent.AligmentType.BOTTOM_RIGHT, 2.0f, -3.3f)]
	[InlineData(MUIComponent.AligmentType.TOP_LEFT, -1.8f, 3.7f)]
	[InlineData(MUIComponent.AligmentType.TOP_RIGHT, 2.0f, 3.7f)]
	[InlineData(MUIComponent.AligmentType.CENTER, 0.1f, 0.2f)]
	[InlineData(MUIComponent.AligmentType.NONE, 0.3f, 0.4f)]
	public void AligningPutsTheSpriteEdgeOnTheViewAreaWithScaledPadding(MUIComponent.AligmentType type, float x, float y)
	{
		Play.Start("Levels");
		MButton button = GameObject.Find("BackBtn").GetComponent<MButton>();
		button.x = 0.3f;
		button.y = 0.4f;
		// Padding (10, 20) comes out as an offset of (+0.1, +0.2). Centered axes land on 0.1 and
		// 0.2. The edges sit at -1.8 and 2.0, which is ±1.9 + 0.1, and at -3.3 and 3.7, which is
		// ±3.5 + 0.2. An axis the type does not align keeps its start value, 0.3 or 0.4.
		button.setAligment(type, new Vector2(10, 20));
		Assert.Equal(new[] {x, y}, new[] {button.x, button.y}, new Near());
		// Without padding, centering puts the button exactly on the origin.
		button.setAligment(MUIComponent.AligmentType.CENTER);
		Assert.Equal(new[] {0f, 0f}, new[] {button.x, button.y}, new Near());
	}

	[Fact]
	public void TheSliderCropsItsFillToTheValueAndFollowsADrag()
	{
		Play.Start("Menu");
		MSlider slider = Play.Live<MSlider>();
		Assert.Equal(0.5f, slider.value);
		// The fill is value × 200 pixels wide and the point sits at x = 2 × value − 1, so 0.5
		// gives 100 and 0, and 0.25 gives 50 and -0.5.
		Assert.Equal(100f, slider.fill.sprite.rect.width);
		Assert.Equal(0f, slider.point.transform.localPosition.x, 4);
		slider.value = 0.25f;
		Assert.Equal(50f, slider.fill.sprite.rect.width);
		Assert.Equal(-0.5f, slider.point.transform.localPosition.x, 4);
		MSlider updated = null;
		slider.onUpdate = s => updated = s;
		// Dragging to screen x 290 must report a hit, set the value to 0.75 (fill 150, point 0.5)
		// and pass the slider itself to onUpdate.
		Assert.True(Engine.Drag("Slider", new Vector3(290, 200, 0)));
		Assert.Same(slider, updated);
		Assert.Equal(0.75f, slider.value, 4);
		Assert.Equal(150f, slider.fill.sprite.rect.width);
		Assert.Equal(0.5f, slider.point.transform.localPosition.x, 4);
		// A drag far past the right end is clamped to 1.
		Engine.Drag("Slider", new Vector3(900, 200, 0));
		Assert.Equal(1f, slider.value, 4);
	}

	[Theory]
	[InlineData(false, 0f, 1f)]
	[InlineData(true, 0.6f, 1.1f)]
	public void TheBackgroundMakesRoomForABanner(bool banner, float y, float scaleY)
	{
		// With a banner the background moves up to y 0.6 and stretches to 1.1 in y; without one it
		// stays at 0 and 1.
		Play.Start("Game", banner: banner);
		Transform back = GameObject.Find("back").transform;
		Assert.Equal(new[] {y, scaleY}, new[] {back.position.y, back.localScale.y}, new Near());
	}

	/// <summary>
	/// Floats within 1e-4 of each other count as equal. GetHashCode returns 0 for every value, so a
	/// hash never separates two near values.
	/// </summary>
	class Near : System.Collections.Generic.IEqualityComparer<float>
	{
		public bool Equals(float a, float b) { return System.Math.Abs(a - b) < 1e-4f; }
		public int GetHashCode(float a) { return 0; }
	}
}
