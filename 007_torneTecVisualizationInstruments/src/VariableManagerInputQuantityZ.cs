/*
 * Working point on one of possibly several Z axes, chosen by an Index taken from the ZAxis it is
 * built from. Index selects the automation object and appears in the path. It is serialized under
 * its own version key next to the base class data. Connection is allowed only when the container
 * is not connected or in the two MapSameWp different-axis modes. Outside multi-connection mode,
 * the Z axis points sub-variable is connected.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

using torneTec.Common.VariableAccessLib;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerInputQuantityZ : VariableManagerInputQuantity
    {
        /// <summary>
        /// The base class needs a VariableManagerAxis, so the ZAxis's axis is cast to that type;
        /// Index is kept to tell Z axes apart.
        /// </summary>
        internal VariableManagerInputQuantityZ(ZAxis zaxis) : base((VariableManagerAxis)zaxis.Axis)
        {
            Index = zaxis.Index;
        }

        protected VariableManagerInputQuantityZ(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Index is read unconditionally, so this data must have been written by GetObjectData
            // below.
            Index = info.GetInt32("Index");
        }

        public override string DisplayName => base.DisplayName == string.Empty ? "Z-Axis" : base.DisplayName;

        /// <summary>
        /// Reuses the X input quantity icon.
        /// </summary>
        public override Bitmap Icon => Properties.Resources.inputQuantity_X;

        public override string Path => $"{((Layouter.InstrumentCore)Instrument)?.Name}/Tab {DataContainer?.Page?.Id}/Input Quantity Z{Index}";

        /// <summary>
        /// All Z instances share this key in value-store containers; Index does not enter it.
        /// </summary>
        internal override string Identifier => "AXIS_PTS_Z";

        internal override InstrumentPart InstrumentPart => InstrumentPart.WorkingPointZ;

        protected override object RelatedAutomationObject
        {
            get
            {
                // Picks element Index from the Z collection of a 3-D or a multi working point, or
                // null when the page has neither.
                return (DataContainer?.Page?.AutomationObject?.WorkingPoint is WorkingPoint3DAutomation manualWorkingPoint) ? manualWorkingPoint.Z.Item(Index) : (DataContainer?.Page?.AutomationObject?.WorkingPoint as MultiWorkingPointAutomation)?.Z.Item(Index);
            }
        }

        private int Index { get; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("VariableManagerInputQuantityZ_Version", 1);
            info.AddValue("Index", Index);
        }

        /// <summary>
        /// Only NotConnected and the two MapSameWp different-axis modes allow a connection;
        /// same-axis and curve modes are refused.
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
                        case ConnectionMode.MapSameWpDifferentYAxis:
                            return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// In multi-connection mode the given accessor is used as is. Otherwise the Z axis points
        /// sub-variable is resolved, and a missing one leads to disconnection.
        /// </summary>
        protected internal override void ConnectMainVariable(IVaVariableAccessor variableAccessor, IVaVariableAccessManager varAccMan, bool connectInMultiConnectionMode, bool triggeredByInternals)
        {
            MultiConnectionModeEnabled = connectInMultiConnectionMode;
            if (connectInMultiConnectionMode)
            {
                SetMainConnection(variableAccessor, triggeredByInternals);
                return;
            }

            IVaVariableInfo variableInfo = GetVariableInfo(variableAccessor, VaStructureSubVariableConstants.VaStructureSubVariableAxisPointsZ);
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
