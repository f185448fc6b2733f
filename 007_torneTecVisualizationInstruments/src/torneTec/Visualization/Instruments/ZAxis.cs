using torneTec.Visualization.Instruments.TableEditor;
using System;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments
{
    /// <summary>
    /// Container holding the output and input Z values including connection information 
    /// for a specific Z axis.
    /// </summary>
    [Serializable]
    public class ZAxis : ISerializable, IDisposable
    {
        /// <summary>
        /// The write mode is copied from the page property grid before the axis is created with the
        /// given length.
        /// </summary>
        public ZAxis(DataContainer dataContainer, int index, int length)
        {
            DataContainer = dataContainer;
            Index = index;
            Axis = new VariableManagerZAxis(this);
            Axis.WriteMode = (torneTec.Common.Automation.Enums.WriteMode)dataContainer.Page.PropertyGridObject.WriteMode;
            Axis.CreateAxis(length);

            InputQuantity = new VariableManagerInputQuantityZ(this);

            // Registers the axis with the connection object only after Axis and InputQuantity
            // exist, so that both are available to it.
            DataContainer.Instrument.ConnectionObjectTableEditor.InitializeZAxis(this);
        }

        /// <summary>
        /// Deserializes an instance of <see cref="ZAxis"/>.
        /// </summary>
        protected ZAxis(SerializationInfo info, StreamingContext context)
        {
            DataContainer = info.GetValue<DataContainer>("DataContainer");
            Index = info.GetInt32("Index");
            Axis = info.GetValue<VariableManagerZAxis>("Axis");
            InputQuantity = info.GetValue<VariableManagerInputQuantityZ>("InputQuantity");
        }

        /// <summary>
        /// Gets the <see cref="VariableManagerZAxis"/> for the <see cref="ZAxis"/>.
        /// </summary>
        public VariableManagerZAxis Axis
        {
            get;
        }

        /// <summary>
        /// Gets the <see cref="DataContainer"/> for the instance.
        /// </summary>
        public DataContainer DataContainer
        {
            get;
        }

        /// <summary>
        /// Gets the index of the <see cref="ZAxis"/>.
        /// </summary>
        public int Index
        {
            get;
        }

        /// <summary>
        /// Gets the <see cref="VariableManagerInputQuantityZ"/> for the <see cref="ZAxis"/>.
        /// </summary>
        public VariableManagerInputQuantityZ InputQuantity
        {
            get;
        }

        #region IDisposable Members
        /// <summary>
        /// Removes the axis from the connection object; DataContainer and its instrument must still
        /// be set when called.
        /// </summary>
        public void Dispose()
        {
            DataContainer.Instrument.ConnectionObjectTableEditor.DisposeZAxis(this);
        }
        #endregion

        #region ISerializable Members
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // A version number is written with the data, although the deserializing constructor
            // does not read it.
            info.AddValue("ZAxis_Version", 1);
            info.AddValue("DataContainer", DataContainer);
            info.AddValue("Index", Index);
            info.AddValue("InputQuantity", InputQuantity);
            info.AddValue("Axis", Axis);
        }

        #endregion
    }
}
