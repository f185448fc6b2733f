using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// A data interface element (data element, event message) as the data type page edits it: its data type, array
    /// width and limits are its own; its scaling element is the one its wrapped variable keeps (its
    /// <see cref="Scaling"/> is the older scaling part).
    /// </summary>
    public abstract partial class DataInterfaceElement : IDataTypeProperties
    {
        ScalingElement IDataTypeProperties.Scaling
        {
            get { return WrappedVariable.LocalScaling; }
            set { WrappedVariable.LocalScaling = value; }
        }
    }
}
