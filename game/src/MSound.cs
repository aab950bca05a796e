using UnityEngine;

/// <summary>
/// A sound effect on the object's AudioSource.
/// </summary>
public class MSound : MonoBehaviour
{
	public void play()
	{
		GetComponent<AudioSource>().Play();
	}
}
