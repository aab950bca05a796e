using System.Xml;
using UnityEngine;

/// <summary>
/// Base of the XML-backed infos: loads a TextAsset or takes a document, then hands the document to
/// Parse.
/// </summary>
public class XmlInfo
{
	public XmlInfo(){}
	
	public XmlInfo(string assetName)
	{
		XmlDocument xml = new XmlDocument();
		xml.LoadXml((Resources.Load(assetName, typeof(TextAsset)) as TextAsset).text);
		Parse(xml);
	}
	
	public XmlInfo(XmlDocument xml)
	{
		Parse(xml);
	}
	
	public virtual void Parse(XmlNode xml){}
	
	/// <summary>
	/// The node's value as an int; 0 for a missing node.
	/// </summary>
	protected int ParseInt(XmlNode node)
	{
		return node == null ? 0 : int.Parse(node.Value);
	}
}
