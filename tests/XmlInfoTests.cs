/*
 * Checks that LevelsInfo turns each level element of a loaded XML document into one entry, in
 * document order, reading any absent attribute as zero.
 */
using System.Xml;
using System.Linq;
using Xunit;

public class XmlInfoTests
{
	[Fact]
	public void LevelsInfoListsEachLevelWithItsAttributesAndAbsentOnesReadZero()
	{
		XmlDocument xml = new XmlDocument();
		xml.LoadXml("<?xml version=\"1.0\"?>\n<game>\n <levels>\n  <level x=\"1\" y=\"2\" level=\"3\" rows=\"4\" cols=\"5\"/>\n"
			+ "  <level x=\"6\" y=\"7\" level=\"8\" rows=\"9\" cols=\"10\"/>\n  <level level=\"11\"/>\n </levels>\n</game>");
		LevelsInfo info = new LevelsInfo(xml);
		// The third element sets only level="11", so its x, y, rows and cols are expected as 0.
		Assert.Equal(new[] {new[] {1, 2, 3, 4, 5}, new[] {6, 7, 8, 9, 10}, new[] {0, 0, 11, 0, 0}},
			info.levels.Select(l => new[] {l.x, l.y, l.level, l.rows, l.cols}));
	}
}
