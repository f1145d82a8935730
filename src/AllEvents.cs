/*
 * Describes the XML layout: a Data root whose GameEvents element holds GameEvent items.
 */
using System.Xml.Serialization;

[XmlRoot("Data")]
public class AllEvents
{
	[XmlArray("GameEvents"), XmlArrayItem("GameEvent")]
	public GameEvent[] gameEvents { get; set; }
}
