/*
 * Navigator image element that shows an icon and tooltip for a table-editor axis variable. It is
 * refreshed on construction and on every UpdateContent call, based on the connection state of the
 * given variable manager.
 */
using System.Drawing;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class AxisImageElement : NavigatorItemImageElement
    {
        #region Fields

        private readonly VariableManagerTableEditor variableManager;
        #endregion Fields

        #region Constructor

        internal AxisImageElement(VariableManagerTableEditor variableManager)
        {
            this.variableManager = variableManager;
            UpdateInstrumentIconElement();
        }
        #endregion Constructor

        #region internal Methods

        public override void UpdateContent()
        {
            base.UpdateContent();
            UpdateInstrumentIconElement();
        }

        #endregion internal Methods

        #region Private Methods

        /// <summary>
        /// When connected, the bitmap is replaced only if variable info exists; otherwise the
        /// previous Image is kept, while the tooltip takes the description either way. A null or
        /// disconnected manager clears both.
        /// </summary>
        private void UpdateInstrumentIconElement()
        {
            VariableManagerTableEditor vm = variableManager;
            if(vm != null && vm.IsConnected)
            {
                if (variableManager.GetVariableInfo() != null)
                {
                    Image = VariableCharacteristicsImageProvider.GetBitmap(variableManager);
                }
                ToolTipText = variableManager.Description;
            }
            else
            {
                Image = null;
                ToolTipText = string.Empty;
            }
        }

        #endregion Private Methods
    }
}
