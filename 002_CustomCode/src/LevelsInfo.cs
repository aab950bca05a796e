using System.Xml;
using System.Collections.Generic;

public class LevelsInfo : XmlInfo
{
	public List<LevelInfo> levels;
	
	public LevelsInfo():base(){}
	public LevelsInfo(string assetName):base(assetName){}
	public LevelsInfo(XmlDocument xml):base(xml){}
	
	public override void Parse (XmlNode xml)
	{
		base.Parse(xml);
		
		// List is rebuilt on each Parse, dropping earlier levels.
		levels = new List<LevelInfo>();
		
		// Each child two levels below the second top-level node becomes one LevelInfo, in document
		// order.
		XmlNodeList nodes = xml.ChildNodes[1].ChildNodes[0].ChildNodes;
		foreach(XmlNode node in nodes)
		{
			LevelInfo level = new LevelInfo();
			level.Parse(node);
			levels.Add(level);
		}
	}
}
