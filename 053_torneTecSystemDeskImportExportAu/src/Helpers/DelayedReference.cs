/*
 * Records a reference to be resolved later, together with where it appeared in the XML: the file
 * path taken from the reader's base URI, plus line and column. ArrayCreationHelper adds an array
 * data type to such a record.
 */
using System;
using System.Drawing;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
    class DelayedReference
    {
        public string referenceContent;
        private ArResultNode node= null;
        public string file;
        public Point location;
        public string autosarType;

        public ArResultNode Node
        {
            get { return node; }
            set { node = value; }
        }

        public DelayedReference(XmlReader reader)
        {
            SetFilePosition(reader);
        }

        public void SetFilePosition(XmlReader reader)
        {
            // The base URI goes through ArBasicsImport.ConvertUri first, and escapes such as %20
            // are undone so the path reads plainly.
            Uri url = new Uri(ArBasicsImport.ConvertUri(reader.BaseURI));
            file = Uri.UnescapeDataString(url.AbsolutePath);
            if (reader != null)
            {
                location = new Point(((IXmlLineInfo)reader).LineNumber, ((IXmlLineInfo)reader).LinePosition);
            }
        }

        public DelayedReference()
        {
        }

        internal bool IsEmpty()
        {
            return this == null || string.IsNullOrEmpty(referenceContent);
        }

        /// <summary>
        /// Gives the file with the line in parentheses, e.g. C:/m.arxml(12); the column is left
        /// out.
        /// </summary>
        public string GetFilePosition()
        {
            return file + "(" + location.X + ")";
        }
    }

    class ArrayCreationHelper : DelayedReference
    {
        internal DataType array;

        internal ArrayCreationHelper()
        {
        }
    }
}
