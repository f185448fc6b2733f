using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// The ORM field accessors of the two references of a connection end, which the generated
    /// subclasses call (the enhancer adds them to every persistent class; here they read and
    /// write the fields directly, as the enhanced accessors do on objects without a state manager).
    /// </summary>
    public abstract partial class ConnectionEnd
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetport(ConnectionEnd instance)
        {
            return instance.port;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetport(ConnectionEnd instance, ObjectReference value)
        {
            instance.port = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsoftwareComponent(ConnectionEnd instance)
        {
            return instance.softwareComponent;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsoftwareComponent(ConnectionEnd instance, ObjectReference value)
        {
            instance.softwareComponent = value;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataType
    {
        /// <summary>
        /// Whether a receiver of this data type takes data of the given (sender) data type: the
        /// types must be compatible.
        /// </summary>
        public bool IsCompatibleReceiverType(DataType senderDataType)
        {
            return senderDataType != null && IsCompatibleDataType(senderDataType);
        }
    }
}
