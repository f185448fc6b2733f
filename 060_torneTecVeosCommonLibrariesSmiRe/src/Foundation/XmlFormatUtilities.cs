using System;
using System.Xml;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{

  /// <summary>
  /// Utility class for all XML related handling.
  /// </summary>
  public class XmlFormatUtilities
  {
    /// <summary>
    /// The map is static and shared, so every wrapping reader registered in it stays referenced
    /// until someone removes it.
    /// </summary>
    private static IDictionary<XmlReader, XmlTextReader> _xmlReaderMappings = new Dictionary<XmlReader, XmlTextReader>();

    /// <summary>
    /// Get the mapping from a wrapping reader to the original XmlTextReader instance that is used for parsing.
    /// </summary>
    /// <remarks>
    /// Currently there is only the XmlValdiatingReader that wraps the original XmlTextReader.
    /// </remarks>
    public static IDictionary<XmlReader, XmlTextReader> XmlReaderMappings
    {
      get { return XmlFormatUtilities._xmlReaderMappings; }
    }

    /// <summary>
    /// This method should be called when an XML format error is detected in a class 
    /// implementing IXmlFormat.
    /// </summary>
    public static void HandleXmlFormatError( XmlReader xmlReader, string message )
    {
      string errorMessage;

      // Line and column are only reported when the wrapping reader was registered in
      // XmlReaderMappings. Otherwise the message carries only the node type and name.
      if (XmlReaderMappings.ContainsKey( xmlReader ))
      {
        // get the original XmlTextReader instance
        XmlTextReader xmlTextReader = XmlReaderMappings[xmlReader];

        // Output node and line information which are available from the XmlTextReader
        errorMessage = String.Format( "XML format error at {0} node '{1}' (Line {2}, Column {3}).",
          xmlTextReader.NodeType.ToString(),
          xmlTextReader.Name,
          xmlTextReader.LineNumber,
          xmlTextReader.LinePosition );
      }
      else
      {
        // Output node information 
        errorMessage = String.Format( "XML format error at {0} node '{1}'.",
          xmlReader.NodeType.ToString(),
          xmlReader.Name );
      }

      // Add the message that was passed in the Read() method.
      if (!String.IsNullOrEmpty( message ))
        errorMessage += Environment.NewLine + message;

      // Early exit with XML format exception
      throw new SmiXmlFormatException( errorMessage );
    }


  }

  /// <summary>Creates instance of SmiXmlFormatException object.</summary>
  public class SmiXmlFormatException : SmiBaseException
  {
    /// <summary>Creates instance of SmiXmlFormatException object.</summary>
    public SmiXmlFormatException() : base() { }
    /// <summary>Creates instance of SmiXmlFormatException object.</summary>
    public SmiXmlFormatException(string message) : base(message) { }
    /// <summary>Creates instance of SmiXmlFormatException object.</summary>
    protected SmiXmlFormatException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    /// <summary>Creates instance of SmiXmlFormatException object.</summary>
    public SmiXmlFormatException(string message, Exception innerException) : base(message, innerException) { }
  }

}
