using UnityEngine;

/// <summary>
/// Base of the scenes and popups: builds the GUI on Start, answers the back key and screen
/// changes, and finds the scene's buttons and sounds by name.
/// </summary>
public class MScene : MonoBehaviour
{
	public MSprite back;
	
	void Start()
	{
		InitGui();
	}
	
	protected virtual void InitGui(){}
	
	protected virtual void OnBackClick(){}
	
	protected virtual void OnResize()
	{
		foreach(MUIComponent component in GetComponentsInChildren<MUIComponent>())
			component.OnResize();
	}
	
	// LateUpdate, since Game declares its own Update.
	void LateUpdate()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
			OnBackClick();
	}
	
	public MButton getButton(string name)
	{
		return GameObject.Find(name).GetComponent<MButton>();
	}
	
	public MSound getSound(string name)
	{
		return GameObject.Find(name).GetComponent<MSound>();
	}
	
	/// <summary>
	/// Nearer renderers (smaller z) draw on top.
	/// </summary>
	public void distribToLayer()
	{
		foreach(Renderer r in GetComponentsInChildren<Renderer>())
			r.sortingOrder = -Mathf.RoundToInt(r.transform.position.z * 100f);
	}
}
