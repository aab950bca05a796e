using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Texts by key from Resources/Localization/English ("key=text" lines); an unknown key comes back
/// as itself.
/// </summary>
public static class Localization
{
	private static Dictionary<string, string> texts;
	
	public static string getText(string key)
	{
		if(texts == null)
		{
			texts = new Dictionary<string, string>();
			TextAsset asset = Resources.Load("Localization/English", typeof(TextAsset)) as TextAsset;
			foreach(string line in asset.text.Split('\n'))
			{
				int eq = line.IndexOf('=');
				if(eq > 0) texts[line.Substring(0, eq)] = line.Substring(eq + 1).TrimEnd('\r');
			}
		}
		string text;
		return texts.TryGetValue(key, out text) ? text : key;
	}
}
