// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
using System;

namespace UnityEngine
{
	// Off Android there is no Java VM; on Android it stands in for the native ad/events plugin.
	public class AndroidJavaObject : IDisposable
	{
		readonly string className;

		public AndroidJavaObject(string className)
		{
			if (Application.platform != RuntimePlatform.Android)
				throw new Exception("AndroidJavaObject: no Java VM off Android (" + className + ")");
			if (className != "com.am.unity.Events" && className != "com.am.events.Event")
				throw new Exception("java.lang.ClassNotFoundException: " + className);
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Debug.Log("AndroidJavaObject: " + className + "." + methodName);
		}

		// The stand-in holds no Java reference, so there is nothing to release.
		public void Dispose() { }
	}
}

namespace UnityEngine.SceneManagement
{
	// Only named in a using directive by the game (stop3_.cs); nothing in it is called.
	internal static class SceneManager { }
}
