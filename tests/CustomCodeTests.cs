using System.IO;
using System.Linq;
using CustomCode;
using UnityEngine;
using Xunit;

public class CustomCodeTests
{
	/// <summary>
	/// Counts only log lines equal to the whole string, so a message with extra text is not counted
	/// and a doubled message gives 2.
	/// </summary>
	static int Count(string line)
	{
		return Engine.Log.Count(l => l == line);
	}

	[Fact]
	public void TheManagerAddsTheComponentsNamedUnderResourcesAndSkipsABadName()
	{
		// The bad file exists only while Play.Start runs; the finally deletes it even if start-up
		// throws, so later tests find the folder as it was.
		string bad = Path.Combine(System.AppContext.BaseDirectory, "Resources", "CustomCode", "NoSuchComponent.txt");
		File.WriteAllText(bad, "");
		try { Play.Start("Menu"); }
		finally { File.Delete(bad); }
		Assert.NotNull(CustomResourcesManager.Instance.GetComponent<FullScreenBannerCustom>());
		// Exactly one load line means the bad name neither stopped nor repeated the loading of the
		// good class.
		Assert.Equal(1, Count("Load class: FullScreenBannerCustom"));
		Assert.Contains(Engine.Log, l => l.StartsWith("Exception:") && l.Contains("NoSuchComponent"));
	}

	[Fact]
	public void SceneLoadPauseResumeOrientationAndInactiveEachRaiseTheirEventOnce()
	{
		Play.Start("Levels");
		int orientations = 0;
		// The handler is attached after start-up, so only orientation changes made from here on
		// are counted.
		CustomResourcesManager.Instance.OrientationChangeEvent += () => orientations++;
		Engine.Frames(30);
		Application.LoadLevel("Game");
		Engine.Frames(30);
		Assert.Equal(1, Count("HandleNewSceneEvent"));

		Play.Click("PauseBtn");
		Engine.Frames(5);
		Assert.Equal(1, Count("HandlePauseEvent"));
		Play.Click("ResumeBtn");
		Engine.Frames(5);
		Assert.Equal(1, Count("HandleResumeEvent"));

		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Engine.Frames(5);
		Assert.Equal(1, orientations);

		// The assertion follows at once, with no frame run, so the handler has to log during
		// SendMessage itself.
		GameObject.Find("CustomResourcesManager").SendMessage("OnApplicationInactive");
		Assert.Equal(1, Count("HandleApplicationInactiveEvent"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void OnAndroidTheHandlersReachTheNativeEventsClass(bool android)
	{
		Play.Start("Game", android);
		Play.Click("PauseBtn");
		Play.Click("ResumeBtn");
		Engine.Frame();
		GameObject manager = GameObject.Find("CustomResourcesManager");
		manager.SendMessage("OnApplicationInactive");
		manager.SendMessage("ShowInterstitial");
		Application.LoadLevel("Levels");
		Engine.Frames(2);
		// The native call names follow the same order as the handler lines asserted just below.
		string[] calls = {"pauseSceneEvent", "resumeSceneEvent", "applicationInactiveEvent", "showInterstitial", "newSceneEvent"};
		Assert.Equal(new[] {"HandlePauseEvent", "HandleResumeEvent", "HandleApplicationInactiveEvent", "showInterstitial", "HandleNewSceneEvent"},
			Engine.Log.Where(l => l.StartsWith("Handle") || l == "showInterstitial"));
		// Off Android no AndroidJavaObject line may appear at all, while the handler lines above
		// must still be logged in the same order.
		Assert.Equal(android ? calls.Select(c => "AndroidJavaObject: com.am.events.Event." + c) : new string[0],
			Engine.Log.Where(l => l.StartsWith("AndroidJavaObject")));
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("Exception"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TheFullScreenBannerShowsItsResult(bool android)
	{
		Play.Start("Menu", android);
		// Single fails unless start-up recorded exactly one GUI label.
		string msg = Engine.GuiLabels.Single();
		if(android)
		{
			Assert.Equal("Success!", msg);
			Assert.Contains("AndroidJavaObject: com.am.unity.Events.showInterstitial", Engine.Log);
		}
		else
		{
			// Off Android the label must name the events class instead of reporting success.
			Assert.NotEqual("Success!", msg);
			Assert.Contains("com.am.unity.Events", msg);
		}
	}
}
