using UnityEngine;

/// <summary>
/// The player's progress, kept in PlayerPrefs: "levels" open levels (1 when nothing is saved) and
/// "stars" + level for each level's stars.
/// </summary>
public class MProfile
{
	public int levels
	{
		get{return PlayerPrefs.GetInt("levels", 1);}
	}
	
	public int getStars(int level)
	{
		return PlayerPrefs.GetInt("stars" + level, 0);
	}
}
