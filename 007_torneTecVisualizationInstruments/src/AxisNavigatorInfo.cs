using System.Drawing;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Abstract class representing general information about a axis variable
    /// that is connected to an IVariableManagerTableEditor.
    /// </summary>
    internal abstract class AxisNavigatorInfo : ConnectableElementNavigatorInfo
    {
        #region Properties

        internal override NavigatorItemImageElement ImageElement
        {
            // Returns a new element on every read, so each caller gets its own instance.
            get
            {
                return new AxisImageElement(VariableManager as VariableManagerTableEditor);
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AxisNavigatorInfo class.
        /// </summary>
        /// <param name="variableManager">
        /// The <see cref="VariableManagerAxis"/> that is connected the instrument.
        /// </param>
        /// <param name="text">
        /// The headline of the navigator item.
        /// </param>
        /// <param name="icon">
        /// The <see cref="Bitmap"/> to be shown in the navigator.
        /// </param>
        protected AxisNavigatorInfo(VariableManagerAxis variableManager, string text, Bitmap icon)
            : base(variableManager, text, icon)
        {
        }

        #endregion Constructors

        #region Public methods

        /// <inheritdoc/>
        public override void UpdateContent()
        {
            base.UpdateContent();
            var elements = ElementsInternal;
            if (VariableManager is VariableManagerAxis vXm && null != elements)
            {
                VaAxisKindConstants axisKind = vXm.AxisKind;
                if (axisKind == VaAxisKindConstants.VaAxEx || axisKind == VaAxisKindConstants.VaAxStd)
                {
                    // A count of 5 means the connection, image and name elements were added
                    // earlier; removing index 2 three times drops all three, leaving 2.
                    if (elements.Count == 5)
                    {
                        elements.RemoveAt(2);
                        elements.RemoveAt(2);
                        elements.RemoveAt(2);
                    }
                    if (elements.Count >= 2)
                    {
                        // The suffix is appended to whatever text the base update set; if the base
                        // does not reset it, repeated updates add it again.
                        if (vXm.AxisKind == VaAxisKindConstants.VaAxStd)
                        {
                            ((NavigatorItemTextElement)elements[1]).Text += Resources.INSTRUMENTNAVIGATOR_AXIS_STANDARD;
                        }
                        else if (vXm.AxisKind == VaAxisKindConstants.VaAxEx)
                        {
                            ((NavigatorItemTextElement)elements[1]).Text += Resources.INSTRUMENTNAVIGATOR_AXIS_FIXED;
                        }
                    }
                }
                else
                {
                    // Other axis kinds get the three extra elements only while there are exactly
                    // two, so repeated updates do not add duplicates.
                    if (elements.Count == 2)
                    {
                        elements.Add(new ConnectionElement(VariableManager));
                        elements.Add(ImageElement);
                        elements.Add(new VariableNameElement(VariableManager as IVariableAdapter));
                    }
                }
            }
            // Listeners are notified even when nothing changed or the manager is not an axis.
            NotificationSink?.OnContentChanged();
        }
        #endregion Public methods
    }
}
