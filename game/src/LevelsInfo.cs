using System.Xml;
using System.Collections.Generic;

public class LevelsInfo : XmlInfo
{
	public List<ItemInfo> levels;
	
	public LevelsInfo():base(){}
	public LevelsInfo(string assetName):base(assetName){}
	public LevelsInfo(XmlDocument xml):base(xml){}
	
	public override void Parse (XmlNode xml)
	{
		base.Parse(xml);
		
		// List is rebuilt on each Parse, dropping earlier levels.
		levels = new List<ItemInfo>();
		
		// Each child two levels below the second top-level node becomes one ItemInfo, in document
		// order.
		XmlNodeList nodes = xml.ChildNodes[1].ChildNodes[0].ChildNodes;
		foreach(XmlNode node in nodes)
		{
			ItemInfo level = new ItemInfo();
			level.Parse(node);
			levels.Add(level);
		}
	}
}
