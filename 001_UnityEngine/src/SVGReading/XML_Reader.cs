using System.IO;
using System.Xml.Serialization;

namespace SVGReading
{
	public class File
	{
		/// <summary>
		/// Never filled from the XML.
		/// </summary>
		[XmlIgnore]
		public object result;
	}

	public class SVGPath
	{
		[XmlAttributeAttribute]
		public string d;
		[XmlAttributeAttribute]
		public string id;
	}

	public class SVGGroup
	{
		[XmlAttributeAttribute]
		public string id;
		/// <summary>
		/// Each path element directly inside the group fills this array, with no wrapper element.
		/// </summary>
		[XmlElement("path")]
		public SVGPath[] paths;
	}

	[XmlRootAttribute("svg")]
	public class SVGFile : File
	{
		[XmlAttributeAttribute]
		public string id;
		[XmlAttributeAttribute]
		public string xmlns;
		[XmlElement("g")]
		public SVGGroup[] groups;
	}
}
