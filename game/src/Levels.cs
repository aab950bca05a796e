/*
 * Builds the level-select grid: one clone of the tile template per cell of a cols by raws grid,
 * laid out below the back button. Unlocked levels show their stars and respond to taps; the rest
 * are disabled. InitGui wires the back button, then showBtns creates the tiles. OnResize later
 * moves those same tiles with the same layout math, relying on btns being filled in row-major
 * order. Choosing a tile stores its index as the current level and loads the Game scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class Levels : MScene {
	
	public GameObject tile;
	public int cols = 4;
	public int raws = 4;

	private List<GameObject> btns;
	
	protected override void InitGui() 
	{
		base.InitGui ();

		getButton ("BackBtn").onClick = delegate(MButton a) {
			getSound("UpSnd").play();
            Application.LoadLevel("Menu");
		};
		
		getButton ("BackBtn").onDown = delegate(MButton a) {
			getSound("DownSnd").play();
		};
		
		distribToLayer();
		showBtns();
	}
	
	private void showBtns() {
		btns = new List<GameObject>();
        // h reserves a strip at the top 10% taller than the back button; cell heights are divided
        // from the remaining height.
        float h = getButton("BackBtn").height * 1.1F;               // отступ сверху

        float cellWidth = MApplication.instance.worldViewArea.width / cols; // раки и столбцы
        float cellHeight = (MApplication.instance.worldViewArea.height - h) / raws;

		for (int i = 0; i < raws; i++) {
			for (int j = 0; j < cols; j++) {

				// Centres each tile in its cell: with a view 8 wide and cols 4, cellWidth is 2, so
				// column 0 sits at x + 1 and column 3 at x + 7.
				float posX = MApplication.instance.worldViewArea.x + cellWidth * (j + 0.5F);

                // отступ сверху
				float posY = MApplication.instance.worldViewArea.yMax - h - cellHeight * (i + 0.5F);

				GameObject go = Instantiate (tile, new Vector3 (posX, posY, 0F), Quaternion.identity) as GameObject;
				MLevelButton btn = go.GetComponent (typeof(MLevelButton)) as MLevelButton;
				
				// Level index is row-major: row 1, column 2 with cols 4 gives 6, and only indices
				// below the profile's level count are unlocked.
				int stars = MApplication.instance.profile.getStars(i * cols + j);
				int levels = MApplication.instance.profile.levels;
				
				if (i * cols + j < levels) 
				{
					btn.SetStars (stars);	
					
					btn.onClick = delegate(MButton target) {
						getSound("UpSnd").play();
						// btns is filled in the same i, j order, so a tile's list position equals
						// its i * cols + j level index.
						MApplication.instance.currentLevel = btns.IndexOf(target.gameObject);
                        Application.LoadLevel("Game");
					};	
					
					btn.onDown = delegate(MButton a) {
						getSound("DownSnd").play();
					};
				} 
				else
				{
					btn.enable = false;
				}
				
				MLabel label = go.GetComponentInChildren (typeof(MLabel)) as MLabel;
				label.text = (i * cols + j + 1).ToString ();
				
				btns.Add (go);	
			}
		}
		
		// The template is removed once every clone exists, so it does not stay in the scene beside
		// them.
		Destroy (tile);

	}
	
	protected override void OnResize() 
	{
		base.OnResize();
		
        float h = getButton("BackBtn").height * 1.1F;
        float cellWidth = MApplication.instance.worldViewArea.width / cols;		
        float cellHeight = (MApplication.instance.worldViewArea.height - h) / raws;

		for (int i = 0; i < raws; i++) {
			for (int j = 0; j < cols; j++) {
				
				// Reads tiles back in the order showBtns added them, so btns must hold raws * cols
				// entries.
				GameObject go = btns[i * cols + j];
				MButton btn = go.GetComponent (typeof(MButton)) as MButton;
				
				btn.x = MApplication.instance.worldViewArea.x + cellWidth * (j + 0.5F);
				btn.y = MApplication.instance.worldViewArea.yMax - h - cellHeight * (i + 0.5F);
			}
		}
	}
	
	protected override void OnBackClick ()
	{
		base.OnBackClick ();
        Application.LoadLevel("Menu");
	}
}
