/*
 * Forwards app lifecycle events from the shared resources manager to an Android Java plugin, and
 * gives other code a way to ask that plugin for an interstitial. Awake subscribes the handlers to
 * the manager's singleton events, so that singleton must already exist when this component wakes.
 * Each handler logs its own name, then calls one static plugin method, on Android only; on other
 * platforms only the log runs. With DebugMode set, OnGUI draws the msg text across the whole
 * screen.
 */
using UnityEngine;

namespace CustomCode
{
	public class FullScreenBannerCustom : MonoBehaviour
	{
		/// <summary>
		/// Public, so it can be switched on in the Inspector to show the msg overlay.
		/// </summary>
		public bool DebugMode;
		private string msg = string.Empty;

		/// <summary>
		/// Awake runs once per component instance, so each instance adds its own set of handlers to
		/// the singleton's events.
		/// </summary>
		private void Awake()
		{
			CustomResourcesManager.Instance.NewSceneEvent += HandleNewSceneEvent;
			CustomResourcesManager.Instance.PauseEvent += HandlePauseEvent;
			CustomResourcesManager.Instance.ResumeEvent += HandleResumeEvent;
			CustomResourcesManager.Instance.ApplicationInactiveEvent += HandleApplicationInactiveEvent;
			CustomResourcesManager.Instance.OrientationChangeEvent += HandleOrientationChangeEvent;
		}

		void HandleNewSceneEvent()
		{
			Debug.Log("HandleNewSceneEvent");
			try
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					// A fresh Java wrapper is made per call only to reach the static method, and is
					// disposed right after. Every exception is logged and swallowed, so a missing
					// plugin does not stop the caller.
					using (AndroidJavaObject plugin = new AndroidJavaObject("com.am.events.Event"))
						plugin.CallStatic("newSceneEvent");
				}
			}
			catch (System.Exception e)
            {
				Debug.LogException(e);
			}
		}

		void HandlePauseEvent()
		{
			Debug.Log("HandlePauseEvent");
			try
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					using (AndroidJavaObject plugin = new AndroidJavaObject("com.am.events.Event"))
						plugin.CallStatic("pauseSceneEvent");
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}

		void HandleResumeEvent()
		{
			Debug.Log("HandleResumeEvent");
			try
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					using (AndroidJavaObject plugin = new AndroidJavaObject("com.am.events.Event"))
						plugin.CallStatic("resumeSceneEvent");
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}

		void HandleApplicationInactiveEvent()
		{
			Debug.Log("HandleApplicationInactiveEvent");
			try
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					using (AndroidJavaObject plugin = new AndroidJavaObject("com.am.events.Event"))
						plugin.CallStatic("applicationInactiveEvent");
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}

		/// <summary>
		/// Public, so other code or a UI event can request an interstitial; off Android it only
		/// logs.
		/// </summary>
		public void ShowInterstitial()
		{
			Debug.Log("showInterstitial");
			try
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					using (AndroidJavaObject plugin = new AndroidJavaObject("com.am.events.Event"))
						plugin.CallStatic("showInterstitial");
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}

		public void HandleOrientationChangeEvent()
		{
			string orientation = Screen.orientation.ToString();
		}

		private void OnGUI()
		{
			if (DebugMode)
			{
				// The label rect starts at the top-left corner and covers the full screen size, so
				// long text wraps across the display.
				GUI.Label(new Rect(0, 0, Screen.width, Screen.height), msg);
			}
		}


	}
}
