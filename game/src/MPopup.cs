/*
 * Base class for modal popups. InitGui marks a popup as shown, pauses the application, wires the
 * menu and replay buttons, and moves the popup's visuals to the popup sorting layer. Game checks
 * the static shown flag to avoid opening a second popup, and OnDestroy clears both that flag and
 * the pause.
 */
using UnityEngine;

public class MPopup : MScene {
	public MLabel label;
	public MButton menuBtn;
	public MButton resumeBtn;
	public MButton replayBtn;
	public static bool shown = false;


	
	protected override void InitGui() 
	{
		base.InitGui ();
		shown = true;
		MApplication.instance.pause = true;
		
		menuBtn.onDown = delegate (MButton a) {
			getSound("DownSnd").play();
		};
		
		menuBtn.onClick = delegate (MButton a) {
			getSound("UpSnd").play();
            Application.LoadLevel("Menu");
		};
		
		replayBtn.onDown = delegate (MButton a) {
			getSound("DownSnd").play();
		};
		
		replayBtn.onClick = delegate (MButton a) {
			getSound("UpSnd").play();
            Application.LoadLevel("Game");
			// Game keeps its state in static fields that survive scene loads, so they are zeroed
			// here; Application.LoadLevel completes at the end of the frame, so these resets
			// happen before the new scene starts.
			Game.brosok = 0;
            Game.source = 0;
			Game.stop = 0;
			Game.index = 0;
			Game.k1 = 0; Game.n11 = 0;
			Game.k2 = 0; Game.n22 = 0;
			Game.k3 = 0; Game.n33 = 0;
			Game.k4 = 0; Game.n44 = 0;
			Game.k5 = 0; Game.n55 = 0;
			Game.k6 = 0; Game.n66 = 0;
			
			Game.k11 = 0; Game.n111 = 0;
			Game.k22 = 0; Game.n222 = 0;
			Game.k33 = 0; Game.n333 = 0;
			Game.k44 = 0; Game.n444 = 0;
			Game.k55 = 0; Game.n555 = 0;
			Game.k66 = 0; Game.n666 = 0;
			
			Game.brosok2 = 0;
            Game.stop2 = 0;
            Game.index2 = 0;
            Game.source2 = 0;
		};

		back.renderer.sortingLayerName = "popup";
		label.renderer.sortingLayerName = back.renderer.sortingLayerName;
		// The label shares the background's layer one order higher, so it draws on top of the
		// background.
		label.renderer.sortingOrder = back.renderer.sortingOrder + 1;
		
		menuBtn.renderer.sortingLayerName = "popup";
		resumeBtn.renderer.sortingLayerName = "popup";
		replayBtn.renderer.sortingLayerName = "popup";
		
		GetComponent<BoxCollider2D>().size = new Vector2 (15f, 15f);
	}
	
	void OnDestroy ()
	{
		shown = false;
		MApplication.instance.pause = false;
	}
}
