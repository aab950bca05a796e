using UnityEngine;

/// <summary>
/// A text on the object's TextMesh.
/// </summary>
public class MLabel : MonoBehaviour
{
	public string text
	{
		get{return GetComponent<TextMesh>().text;}
		set{GetComponent<TextMesh>().text = value;}
	}
}
