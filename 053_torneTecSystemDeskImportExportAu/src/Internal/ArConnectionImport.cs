/*
 * Declares an internal class built from an ArConversionContext. As shown, its constructor takes
 * the context but stores nothing, and the class declares no other members.
 */
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Libraries.Forms;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	internal class ArConnectionImport
	{
		public ArConnectionImport(ArConversionContext conversionContext)
		{
		}
	}
}
