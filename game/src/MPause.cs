/*
 * Pause popup whose resume and device back buttons both destroy it, so the base OnDestroy clears
 * the shown and pause flags.
 */
using UnityEngine;

public class MPause : MPopup {

	protected override void InitGui() 
	{
		base.InitGui ();

		resumeBtn.onDown = delegate (MButton a) {
			getSound("DownSnd").play();
		};
		
		resumeBtn.onClick = delegate (MButton a) {
			getSound("UpSnd").play();
            Destroy(gameObject);
		};
		
		label.GetComponent<MLabel>().text = Localization.getText ("pause");
	}

	protected override void OnBackClick ()
	{
		base.OnBackClick ();
		Destroy (gameObject);
	}
}
