/*
 * Slider that crops the fill sprite from its left edge to value times its full width and puts a
 * point marker at the crop's right edge. The setter recrops silently; dragging derives value from
 * the pointer, clamps it to 0..1, recrops and calls onUpdate.
 */
using UnityEngine;

public class MSlider : MUIComponent
{
	public delegate void Func(MSlider target);
	public Func onUpdate = null;

	public SpriteRenderer fill;
	public SpriteRenderer point;

	private float _value = 0f;

	private Transform pointT = null;
	
	public float DefaultValue = -1f;
	
	private float fillWidth;
	private float fillHeight;
	
	protected override void OnInit()
	{
		base.OnInit();
		
		if(renderer!=null)
		{
			fill.renderer.sortingLayerName = renderer.sortingLayerName;
			fill.renderer.sortingOrder = renderer.sortingOrder + 1;
		}
		
		fillWidth = fill.sprite.rect.width;
		fillHeight = fill.sprite.rect.height;
		
		pointT = point.transform;
		
		// Only a positive DefaultValue applies; the default -1 leaves the fill uncropped.
		if(DefaultValue > 0)
			value = DefaultValue;
	}
	
	public float value
	{
		get{return _value;}
		set
		{
			_value = value;
			
			Rect rect = new Rect(0,0,Mathf.Max(1,(_value*fillWidth)),fillHeight);
			
			if(point!=null)
			{
				pointT.localPosition = new Vector2((rect.xMax-fillWidth*0.5f)/100f,0f);
			}
			
			// Pivot x 0.5/value maps to the full sprite's centre, so the left edge stays put;
			// value 0.5 of 200 pixels crops to 100 with pivot 1.
			fill.sprite = Sprite.Create(fill.sprite.texture,rect,new Vector2(_value>0?0.5f/_value:0f,0.5f));
		}
	}
	
	void OnMouseDrag()
	{
		if(fill!=null)
		{
			Vector3 mousePos = Input.mousePosition;
			Vector3 sliderPos = Camera.main.WorldToScreenPoint(transform.position);
			Vector3 pos = mousePos-sliderPos;
			
			float halfWidth = fillWidth * 0.5f;
			// Pointer offset from the slider centre, with scale undone, is clamped to half the
			// fill width either way.
			float vw = Mathf.Min(halfWidth,Mathf.Max(-halfWidth,pos.x/transform.localScale.x/MApplication.instance.scaleFactor));
			float width = Mathf.Max(1,halfWidth+vw);
			
			_value = Mathf.Max(0,Mathf.Min(1,width/fillWidth));
			
			Rect rect = new Rect(0,0,width,fillHeight);
			
			if(point!=null)
			{
				pointT.localPosition = new Vector2((width-halfWidth)/100f,0f);
			}
			
			fill.sprite = Sprite.Create(fill.sprite.texture,rect,new Vector2(halfWidth/width,0.5f));
			
			if(onUpdate!=null) onUpdate(this);
		}
	}
}
