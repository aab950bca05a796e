using UnityEngine;

/// <summary>
/// A sprite object with its world position and its size in world units (100 pixels a unit).
/// </summary>
public class MSprite : MonoBehaviour
{
	public float x
	{
		get{return transform.position.x;}
		set{transform.position = new Vector3(value, transform.position.y, transform.position.z);}
	}
	
	public float y
	{
		get{return transform.position.y;}
		set{transform.position = new Vector3(transform.position.x, value, transform.position.z);}
	}
	
	public float width_clear
	{
		get{return GetComponent<SpriteRenderer>().sprite.rect.width / 100f * transform.localScale.x;}
	}
	
	public float height_clear
	{
		get{return GetComponent<SpriteRenderer>().sprite.rect.height / 100f * transform.localScale.y;}
	}
	
	public float height
	{
		get{return height_clear;}
	}
}
