/*
 * Wraps a Font so it can go to and from XML through one static XmlSerializer for SerializableFont.
 * Serialize converts the held font with SerializableFont.FromFont before writing it, and the
 * static Deserialize reads a SerializableFont and turns it back with SerializableFont.ToFont.
 */
using System;
using System.Drawing;

using System.Xml.Serialization;
using System.Xml;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	class DummyFont
	{
		Font font;
		/// <summary>
		/// Constructor
		/// </summary>
		public DummyFont( Font dummyFont)
		{
			font = dummyFont;
		}

		/// <summary>
		/// Property Dummy
		/// </summary>
		public Font Dummy
		{
			get { return font; }
			set { font = value; }
		}

		public void  Serialize( XmlWriter writer )
		{
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// An empty prefix mapped to the empty namespace stops XmlSerializer from adding its
			// default xsi and xsd namespace declarations.
			ns.Add(String.Empty, String.Empty);
			serializer.Serialize(writer, XmlDummyFont, ns);
		}

		public static Font Deserialize( XmlReader reader )
		{
			return SerializableFont.ToFont(serializer.Deserialize(reader) as SerializableFont);
		}

		/// <summary>
		/// Property XmlDummyFont
		/// </summary>
		public SerializableFont XmlDummyFont
		{
			get {  return SerializableFont.FromFont(Dummy); }
			set { Dummy = value.ToFont(); }
		}

		/// <summary>
		/// XmlSerializer
		/// </summary>
		static XmlSerializer serializer = new XmlSerializer(typeof(SerializableFont));
	}
}
