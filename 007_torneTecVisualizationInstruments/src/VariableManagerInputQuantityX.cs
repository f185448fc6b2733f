/*
 * Working point on the X axis: it supplies the display name, icon, automation path and the
 * identifier "AXIS_PTS_X" used to find its child in value-store containers. Connection is allowed
 * in six container modes. When not in multi-connection mode, the given accessor is replaced by one
 * for the X axis points sub-variable.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerInputQuantityX : VariableManagerInputQuantity
    {
        internal VariableManagerInputQuantityX(VariableManagerAxis axis) : base(axis)
        {
        }

        protected VariableManagerInputQuantityX(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// An empty base name falls back to "X-Axis".
        /// </summary>
        public override string DisplayName => base.DisplayName == string.Empty ? "X-Axis" : base.DisplayName;

        public override Bitmap Icon => Properties.Resources.inputQuantity_X;

        public override string Path => $"{((Layouter.InstrumentCore)Instrument)?.Name}/Tab {DataContainer?.Page?.Id}/Input Quantity X";

        /// <summary>
        /// Key of this variable's child store in value-store containers read and written through
        /// ValueStoreAccessor.
        /// </summary>
        internal override string Identifier => "AXIS_PTS_X";

        internal override InstrumentPart InstrumentPart => InstrumentPart.WorkingPointX;

        protected override object RelatedAutomationObject
        {
            get
            {

                // Returns X of a 3-D working point, otherwise X of a multi working point, or null
                // when the page has neither.
                return (DataContainer?.Page?.AutomationObject?.WorkingPoint is WorkingPoint3DAutomation manualWorkingPoint) ? manualWorkingPoint.X : (DataContainer?.Page?.AutomationObject?.WorkingPoint as MultiWorkingPointAutomation)?.X;
            }
        }

        /// <summary>
        /// Requires a supported variable and a container mode in the listed set, including
        /// CurveSameWp; a missing container gives false.
        /// </summary>
        internal override bool IsConnectable(IVaVariableInfo variable)
        {
            if(variable != null && VariableIsSupported(variable))
            {
                ConnectionMode? connectionMode = DataContainer?.ConnectionMode;
                if(connectionMode.HasValue)
                {
                    switch (connectionMode.GetValueOrDefault())
                    {
                        case ConnectionMode.NotConnected:
                        case ConnectionMode.MapSameWpDifferentYAxis:
                        case ConnectionMode.MapSameWpDifferentXAxis:
                        case ConnectionMode.CurveSameWp:
                        case ConnectionMode.MapSameWpSameXAxis:
                        case ConnectionMode.MapSameWpSameYAxis:
                            return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// In multi-connection mode the given accessor is used as is. Otherwise the X axis points
        /// sub-variable is resolved and connected, and a failed lookup disconnects by passing null.
        /// </summary>
        protected internal override void ConnectMainVariable(IVaVariableAccessor variableAccessor, IVaVariableAccessManager varAccMan, bool connectInMultiConnectionMode, bool triggeredByInternals)
        {
            // The mode flag is stored before branching, so both paths record whether this
            // connection is multi-connection.
            MultiConnectionModeEnabled = connectInMultiConnectionMode;
            if (connectInMultiConnectionMode)
            {
                SetMainConnection(variableAccessor, triggeredByInternals);
                return;
            }

            IVaVariableInfo variableInfo = GetVariableInfo(variableAccessor, VaStructureSubVariableConstants.VaStructureSubVariableAxisPointsX);
            if (variableInfo == null)
            {
                SetMainConnection(null, triggeredByInternals);
                return;
            }

            IVaVariableAccessor newVariableAccessor = varAccMan.GetVariableAccessor(variableInfo);
            SetMainConnection(newVariableAccessor, triggeredByInternals);
        }
    }
}
