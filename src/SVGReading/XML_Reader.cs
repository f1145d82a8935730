/*
 * Maps SVG markup for XmlSerializer: an svg root with id and xmlns attributes holds g groups, and
 * each group holds path elements with d and id attributes.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SVGReading
{
	public class File
	{
		public File()
		{
		}

		protected internal File(UIntPtr dummy)
		{
		}

		/// <summary>
		/// Excluded from serialization, so parsing never fills it.
		/// </summary>
		[XmlIgnore]
		public object result;
	}

	public class SVGPath
	{
		public SVGPath()
		{
		}

		protected internal SVGPath(UIntPtr dummy)
		{
		}

		/// <summary>
		/// Kept as the raw path-data string; nothing here parses it.
		/// </summary>
		[XmlAttributeAttribute]
		public string d;
		[XmlAttributeAttribute]
		public string id;
	}

	public class SVGGroup
	{
		public SVGGroup()
		{
		}

		protected internal SVGGroup(UIntPtr dummy)
		{
		}

		[XmlAttributeAttribute]
		public string id;
		/// <summary>
		/// Path elements sit directly inside g, with no wrapper element.
		/// </summary>
		[XmlElement("path")]
		public SVGPath[] paths;
	}

	[XmlRootAttribute("svg")]
	public class SVGFile : File
	{
		public SVGFile()
		{
		}

		protected internal SVGFile(UIntPtr dummy) : base(dummy)
		{
		}

		[XmlAttributeAttribute]
		public string id;
		[XmlAttributeAttribute]
		public string xmlns;
		[XmlElement("g")]
		public SVGGroup[] groups;
	}
}
