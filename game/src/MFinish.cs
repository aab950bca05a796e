/*
 * End-of-game popup. Its resume button clears the pause flag and loads the Levels scene, while the
 * device back button loads Menu.
 */
using UnityEngine;

public class MFinish : MPopup {

	protected override void InitGui() 
	{
		base.InitGui ();
	
		resumeBtn.onDown = delegate (MButton a) {
			getSound("DownSnd").play();
		};
		
		resumeBtn.onClick = delegate (MButton a) {
			getSound("UpSnd").play();
			MApplication.instance.pause = false;
            Application.LoadLevel("Levels");
		};
	}
	
	protected override void OnBackClick ()
	{
		base.OnBackClick ();
		Application.LoadLevel ("Menu");
	}
}
