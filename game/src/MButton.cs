using UnityEngine;

/// <summary>
/// A clickable UI sprite: onDown on press, onClick on release, both ignored while enable is false.
/// </summary>
public class MButton : MUIComponent
{
	public delegate void Func(MButton target);
	public Func onDown = null;
	public Func onClick = null;
	
	public bool enable = true;
	
	void OnMouseDown()
	{
		if(enable && onDown != null) onDown(this);
	}
	
	void OnMouseUp()
	{
		if(enable && onClick != null) onClick(this);
	}
}
