using System.Collections.Generic;

namespace torneTec.Visualization.Instruments.TableEditor;

/// <summary>
/// ItemsChanged-eventArgs
/// </summary>
/// <typeparam name="T"></typeparam>
public class ItemsChangedEventArgs<T>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ItemsChangedEventArgs{T}"/> class.
    /// </summary>
    /// <param name="items">list of objects</param>
    /// <param name="reason">type of object changes</param>
    public ItemsChangedEventArgs(IEnumerable<T> items, ItemsChangedReason reason)
    {
        // The sequence is stored as given and is not copied or enumerated here. A lazy query is
        // evaluated each time a handler reads Items.
        Items = items;
        Reason = reason;
    }

    /// <summary>
    /// Gets list of changed items
    /// </summary>
    public IEnumerable<T> Items { get; }

    /// <summary>
    /// Gets type of changes
    /// </summary>
    public ItemsChangedReason Reason { get; }
}
