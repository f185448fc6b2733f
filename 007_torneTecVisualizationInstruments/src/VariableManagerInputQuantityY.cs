/*
 * Working point on the Y axis, mirroring the X variant with identifier "AXIS_PTS_Y" and the Y
 * parts of the automation objects. It differs in its connection rule: CurveSameWp is not accepted,
 * and in the allowed modes the container's IsYAxisConnectable decides. When not in
 * multi-connection mode, the connection goes through the Y axis points sub-variable.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerInputQuantityY : VariableManagerInputQuantity
    {
        internal VariableManagerInputQuantityY(VariableManagerAxis axis) : base(axis)
        {
        }

        protected VariableManagerInputQuantityY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// An empty base name falls back to "Y-Axis".
        /// </summary>
        public override string DisplayName => base.DisplayName == string.Empty ? "Y-Axis" : base.DisplayName;

        public override Bitmap Icon => Properties.Resources.inputQuantity_Y;

        public override string Path => $"{((Layouter.InstrumentCore)Instrument)?.Name}/Tab {DataContainer?.Page?.Id}/Input Quantity Y";

        /// <summary>
        /// Key of this variable's child store in value-store containers.
        /// </summary>
        internal override string Identifier => "AXIS_PTS_Y";

        internal override InstrumentPart InstrumentPart => InstrumentPart.WorkingPointY;

        protected override object RelatedAutomationObject
        {
            get
            {
                // Returns Y of a 3-D working point, otherwise Y of a multi working point, or null
                // when the page has neither.
                return (DataContainer?.Page?.AutomationObject?.WorkingPoint is WorkingPoint3DAutomation manualWorkingPoint) ? manualWorkingPoint.Y : (DataContainer?.Page?.AutomationObject?.WorkingPoint as MultiWorkingPointAutomation)?.Y;
            }
        }

        /// <summary>
        /// Unlike X, a supported variable in an allowed mode is connectable only when the container
        /// reports IsYAxisConnectable; CurveSameWp and unknown modes give false.
        /// </summary>
        internal override bool IsConnectable(IVaVariableInfo variable)
        {
            if(variable != null && VariableIsSupported(variable))
            {
                ConnectionMode? connectionMode = DataContainer?.ConnectionMode;
                if (connectionMode.HasValue)
                {
                    switch (connectionMode.GetValueOrDefault())
                    {
                        case ConnectionMode.NotConnected:
                        case ConnectionMode.MapSameWpDifferentXAxis:
                        case ConnectionMode.MapSameWpSameXAxis:
                        case ConnectionMode.MapSameWpSameYAxis:
                        case ConnectionMode.MapSameWpDifferentYAxis:
                            return DataContainer.IsYAxisConnectable;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// In multi-connection mode the given accessor is used directly. Otherwise the Y axis
        /// points sub-variable is looked up, and a missing one disconnects.
        /// </summary>
        protected internal override void ConnectMainVariable(IVaVariableAccessor variableAccessor, IVaVariableAccessManager varAccMan, bool connectInMultiConnectionMode, bool triggeredByInternals)
        {
            MultiConnectionModeEnabled = connectInMultiConnectionMode;
            if (connectInMultiConnectionMode)
            {
                SetMainConnection(variableAccessor, triggeredByInternals);
                return;
            }

            IVaVariableInfo variableInfo = GetVariableInfo(variableAccessor, VaStructureSubVariableConstants.VaStructureSubVariableAxisPointsY);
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
