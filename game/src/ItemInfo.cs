/*
 * Holds integers x, y, level, rows and cols read from one XML node's attributes; each stays 0
 * until Parse runs, which lets the base parse the node first.
 */
using System.Xml;

public class ItemInfo : XmlInfo
{
	int _x = 0;
	int _y = 0;
	int _level = 0;
	int _rows = 0;
	int _cols = 0;
	
	public int x{get{return _x;}}
	public int y{get{return _y;}}
	public int level{get{return _level;}}
	public int rows{get{return _rows;}}
	public int cols{get{return _cols;}}
	
	public ItemInfo():base(){}
	public ItemInfo(string assetName):base(assetName){}
	public ItemInfo(XmlDocument xml):base(xml){}
	
	public override void Parse(XmlNode xml)
	{
		base.Parse(xml);
		// GetNamedItem returns null for an absent attribute, so ParseInt decides what such an
		// attribute becomes.
		_x = ParseInt(xml.Attributes.GetNamedItem("x"));
		_y = ParseInt(xml.Attributes.GetNamedItem("y"));
		_level = ParseInt(xml.Attributes.GetNamedItem("level"));
		_rows = ParseInt(xml.Attributes.GetNamedItem("rows"));
		_cols = ParseInt(xml.Attributes.GetNamedItem("cols"));
	}
}
