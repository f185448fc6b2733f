using System;
using System.Xml.Schema;

namespace torneTec.SystemDesk.Core.Helper
{
    /// <summary>Something that gives a value when asked (computed, cached or fixed).</summary>
    public interface IValueProvider<out T>
    {
        T Value { get; }
    }

    /// <summary>An error found in an XML file: its message and where it is.</summary>
    public class XmlFileError
    {
        public XmlFileError(Exception exception)
        {
            Message = exception.Message;
            if (exception is XmlSchemaException schemaException)
            {
                LineNumber = schemaException.LineNumber;
                LinePosition = schemaException.LinePosition;
            }
            else if (exception is System.Xml.XmlException xmlException)
            {
                LineNumber = xmlException.LineNumber;
                LinePosition = xmlException.LinePosition;
            }
        }

        public string Message { get; }

        public int LineNumber { get; }

        public int LinePosition { get; }
    }
}
