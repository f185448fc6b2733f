/*
 * Navigator entry for an input quantity that keeps all connectable element behaviour and only
 * chooses the image shown after the connection element.
 */
using System.Drawing;
using System.Windows.Forms;

using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.Searching;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class InputQuantityNavigatorInfo : ConnectableElementNavigatorInfo
    {
        internal InputQuantityNavigatorInfo(VariableManagerInputQuantity variableManager
                                    , string text
                                    , Bitmap icon) : base(variableManager, text, icon)
        {
        }

        /// <summary>
        /// Builds a new VariableTypeElement on each read; the base constructor reads it once.
        /// </summary>
        internal override NavigatorItemImageElement ImageElement => new VariableTypeElement(VariableManager);
    }
}
