/*
 * Base for screen-anchored UI sprites: OnResize moves the object so the chosen edge, corner or
 * centre of its clear size sits on a point of MApplication's view area, offset by padding times
 * scaleFactor. Start positions it before calling the OnInit hook, and each setAligment call stores
 * the new anchor and repositions at once.
 */
using UnityEngine;

public class MUIComponent : MSprite
{
	/// <summary>
	/// Single-side values set only one axis; centred, corner and CENTER values set both; NONE
	/// leaves the position as it is.
	/// </summary>
	public enum AligmentType
	{
		LEFT,
		RIGHT,
		BOTTOM,
		TOP,
		LEFT_CENTER,
		RIGHT_CENTER,
		BOTTOM_CENTER,
		TOP_CENTER,
		BOTTOM_LEFT,
		BOTTOM_RIGHT,
		TOP_LEFT,
		TOP_RIGHT,
		CENTER,
		NONE
	}

	public AligmentType aligment = AligmentType.NONE;
	/// <summary>
	/// Padding is added as is, so a positive value always moves right or up, which for RIGHT and
	/// TOP pushes outward.
	/// </summary>
	public Vector2 aligmentPadding;
	
	void Start()
	{
		// Positioning runs before OnInit, so subclass setup already sees the aligned position.
		OnResize();
		OnInit();
	}
	
	protected virtual void OnInit(){}
	
	public void setAligment(AligmentType type, Vector2 padding)
	{
		aligment = type;
		aligmentPadding = padding;
		OnResize();
	}
	
	public void setAligment(AligmentType type)
	{
		aligment = type;
		// Omitting padding resets it to zero rather than keeping the previous value.
		aligmentPadding = new Vector2();
		OnResize();
	}
	
	public void OnResize()
	{
		// Each case maps a view-area point to world space through Camera.main, then shifts by half
		// of width_clear or height_clear so the sprite's edge, not its centre, meets that point.
		Vector3 pos;
		switch(aligment)
		{
		case AligmentType.LEFT:
			// Example: viewArea.x 0, padding.x 10, scaleFactor 2 gives screen x 20; x becomes that
			// world point plus half width_clear. Padding y is ignored here.
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+aligmentPadding.x*MApplication.instance.scaleFactor,0));
			x = pos.x + width_clear*0.5f;
			break;
		case AligmentType.RIGHT:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.xMax+aligmentPadding.x*MApplication.instance.scaleFactor,0));
			x = pos.x - width_clear*0.5f;
			break;
		case AligmentType.BOTTOM:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(0,MApplication.instance.viewArea.y+aligmentPadding.y*MApplication.instance.scaleFactor));
			y = pos.y + height_clear*0.5f;
			break;
		case AligmentType.TOP:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(0,MApplication.instance.viewArea.yMax+aligmentPadding.y*MApplication.instance.scaleFactor));
			y = pos.y - height_clear*0.5f;
			break;
		// Centre of the view area plus padding; no size offset since the sprite's own centre is
		// placed there.
		case AligmentType.CENTER:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+MApplication.instance.viewArea.width*0.5f+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.y+MApplication.instance.viewArea.height*0.5f+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x;
			y = pos.y;
			break;
		case AligmentType.LEFT_CENTER:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.y+MApplication.instance.viewArea.height*0.5f+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x + width_clear*0.5f;
			y = pos.y;
			break;
		case AligmentType.RIGHT_CENTER:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.xMax+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.y+MApplication.instance.viewArea.height*0.5f+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x - width_clear*0.5f;
			y = pos.y;
			break;
		case AligmentType.TOP_CENTER:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+MApplication.instance.viewArea.width*0.5f+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.yMax+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x;
			y = pos.y - height_clear*0.5f;
			break;
		case AligmentType.BOTTOM_CENTER:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+MApplication.instance.viewArea.width*0.5f+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.y+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x;
			y = pos.y + height_clear*0.5f;
			break;
		case AligmentType.BOTTOM_LEFT:
			// Corner cases combine both edge offsets, each signed to pull the sprite back inside
			// the view area.
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+aligmentPadding.x*MApplication.instance.scaleFactor,MApplication.instance.viewArea.y+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x + width_clear*0.5f;
			y = pos.y + height_clear*0.5f;
			break;
		case AligmentType.BOTTOM_RIGHT:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.xMax+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.y+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x - width_clear*0.5f;
			y = pos.y + height_clear*0.5f;
			break;
		case AligmentType.TOP_RIGHT:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.xMax+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.yMax+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x - width_clear*0.5f;
			y = pos.y - height_clear*0.5f;
			break;
		case AligmentType.TOP_LEFT:
			pos = Camera.main.ScreenToWorldPoint(new Vector3(MApplication.instance.viewArea.x+aligmentPadding.x*MApplication.instance.scaleFactor,
															MApplication.instance.viewArea.yMax+aligmentPadding.y*MApplication.instance.scaleFactor));
			x = pos.x+width_clear*0.5f;
			y = pos.y-height_clear*0.5f;
			break;
		}
	}
}
