/*
 * On start, calls a static Java method through the Android bridge to show an interstitial and
 * records the outcome, which OnGUI draws only when DebugMode is set.
 */
using UnityEngine;

public class FullScreenBanner : MonoBehaviour
{		
	public bool DebugMode = false;
	string msg = System.String.Empty;
	
	private void Start()
	{
		Show ();
		Debug.Log ("try to show fullscreen banner");
	}
	
	public void Show()
	{
		try{
			using (AndroidJavaObject wnd=new AndroidJavaObject("com.am.unity.Events"))
				wnd.CallStatic("showInterstitial");
			msg = "Success!";
		} catch (System.Exception e) {
			msg = e.Message;
		}		
	}
	
	void OnGUI()
	{
		if (!DebugMode) {
			return;
		}
		GUI.Label( new Rect(0,0,Screen.width,Screen.height), msg);
	}
}
