/*
 * Declares how blocks are laid out in a model: for a fully qualified name and a block, an
 * implementation supplies size, position and an extra format string.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Layout;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Layout
{
    public interface IModelLayouter
    {

        System.Drawing.Size getSize(String fullQualifiedName, Block block);
        /// <summary>
        /// Only the position query also takes LayoutData, so placement can depend on more than the
        /// block itself.
        /// </summary>
        System.Drawing.Point getPosition(String fullQualifiedName, Block block, LayoutData data);
        String getAdditionalFormatString(String fullQualifiedName, Block block);
    }
}
