/*
 * Exception carrying a parsing failure's file position, file link, element name and owner name as
 * fields, without a base message.
 */
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	class ParsingException : Exception
	{
		public ParsingException(string filePos, string fileLink, string elementName, string ownerName)
		{
			this.filePos = filePos;
			this.fileLink = fileLink;
			this.elementName = elementName;
			this.ownerName = ownerName;
		}

		internal string filePos;
		internal string fileLink;
		internal string elementName;
		internal string ownerName;
	}
}
