namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>A change of a property value made in the grid.</summary>
    public class PropertyValueChangedData
    {
    }

    /// <summary>Receives the changes the grid makes to an object's property values.</summary>
    public interface INotifyPropertyValueChangedContext
    {
        void PropertyValueChanging(PropertyValueChangedData data);

        void PropertyValueChanged(PropertyValueChangedData data);
    }

    /// <summary>An object that names the receiver of the grid's changes to its property values.</summary>
    public interface INotifyPropertyValueChanged
    {
        INotifyPropertyValueChangedContext Context { get; }
    }
}
