using UnityEngine;

/// <summary>
/// A level tile: its MStar children show the stars earned.
/// </summary>
public class MLevelButton : MButton
{
	public void SetStars(int count)
	{
		MStar[] stars = GetComponentsInChildren<MStar>();
		for(int i = 0; i < stars.Length; i++)
			stars[i].enabled = i < count;
	}
}
