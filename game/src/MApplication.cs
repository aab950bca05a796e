using UnityEngine;

/// <summary>
/// The app's root object, kept across scenes: pause state, the view areas and the player's profile.
/// </summary>
public class MApplication : MonoBehaviour
{
	public static MApplication instance;
	
	public bool hasBanner = false;
	public int currentLevel = 0;
	public MProfile profile = new MProfile();
	
	public Rect viewArea;
	public Rect worldViewArea;
	public float scaleFactor = 1f;
	
	private bool _pause = false;
	
	void Awake()
	{
		instance = this;
		DontDestroyOnLoad(gameObject);
		calcAreas();
	}
	
	/// <summary>
	/// Pausing stops time; CustomResourcesManager sees the time scale change.
	/// </summary>
	public bool pause
	{
		get{return _pause;}
		set
		{
			_pause = value;
			Time.timeScale = value ? 0f : 1f;
		}
	}
	
	void Update()
	{
		if(Screen.width != viewArea.width || Screen.height != viewArea.height)
		{
			calcAreas();
			foreach(MScene scene in FindObjectsOfType(typeof(MScene)))
				scene.SendMessage("OnResize");
		}
	}
	
	/// <summary>
	/// The screen in pixels and in world units; 100 design pixels make a world unit.
	/// </summary>
	private void calcAreas()
	{
		viewArea = new Rect(0, 0, Screen.width, Screen.height);
		Vector3 min = Camera.main.ScreenToWorldPoint(new Vector3(viewArea.x, viewArea.y));
		Vector3 max = Camera.main.ScreenToWorldPoint(new Vector3(viewArea.xMax, viewArea.yMax));
		worldViewArea = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
		scaleFactor = Screen.height / (Camera.main.orthographicSize * 200f);
	}
}
