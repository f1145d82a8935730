/*
 * Loads a named text resource and deserializes its XML into an SVGFile tree with XmlSerializer. A
 * missing resource logs a message and returns null. A parse failure is logged and not rethrown.
 */
using System;
using UnityEngine;
using System.Linq;
using System.Xml.Serialization;
using System.IO;

namespace SVGReading
{
	#region Main Class
	/// <summary>
	/// An easy-to-use class to help you get data from SVG files
	/// </summary>
	internal class SVGObject
	{
		protected internal SVGObject(UIntPtr dummy)
		{
		}

		#region Open
		/// <summary>
		/// Open the specified SVG.
		/// </summary>
		/// <param name="svgFileName">SVG file name.</param>
		public static SVGFile Open( string svgFileName )
		{
			XmlSerializer reader = new XmlSerializer( typeof(SVGFile) );
			// This default instance is what is returned if Deserialize throws, so callers then get
			// an SVGFile with no groups instead of null.
			SVGFile _tempFile = new SVGFile();
			
			TextAsset _textAsset = EncodedResources.Load( svgFileName );

			if ( _textAsset == null )
			{
				UnityEngine.Debug.Log( "SVG txt error" );
				return null;
			}

			string _string = _textAsset.text;

			// The loaded text is re-encoded as UTF-8 bytes so the serializer can read it from a
			// stream.
			Byte[] _byte = System.Text.Encoding.UTF8.GetBytes( _string );

			MemoryStream _memoryStream = new MemoryStream( _byte );

			_memoryStream.Seek( 0, SeekOrigin.Begin );

			try
			{
				_tempFile = ( SVGFile )reader.Deserialize( _memoryStream );
			}
			catch ( Exception _exception )
			{
				UnityEngine.Debug.LogException( _exception );
			}

			// Disposed after the try/catch so the stream is released whether or not parsing
			// succeeded.
			_memoryStream.Dispose();
			_memoryStream = null;

			return _tempFile;
		}
		#endregion
	}
	#endregion
}
