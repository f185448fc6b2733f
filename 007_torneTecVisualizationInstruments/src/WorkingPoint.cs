using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor;

/// <summary>
/// Working point for calibration.
/// </summary>

[Serializable]
public class WorkingPoint : VisualizationElement, IList<SingleWorkingPoint>, INotifyCollectionChanged, IDeserializationCallback
{
    public event NotifyCollectionChangedEventHandler? CollectionChanged;


    // Serialization
    private readonly bool derserializedVisible;
    private readonly Color deserializedColor;
    /// <summary>
    /// Defaults to 2 so that objects built by the public constructor are never treated as a version
    /// 1 load.
    /// </summary>
    private readonly int deserializedVersion = 2;

    private readonly ObservableCollection<SingleWorkingPoint> workingPointList = new ObservableCollection<SingleWorkingPoint>();

    /// <summary>
    /// Creates a new working point.
    /// </summary>
    /// <param name="parentPage">The parent page.</param>
    public WorkingPoint(Page parentPage) : base(parentPage)
    {
        // A freshly created working point always starts with one entry, unlike a deserialized one,
        // whose entries come from the stream.
        workingPointList.Add(new SingleWorkingPoint(parentPage));

        workingPointList.CollectionChanged += WorkingPointList_CollectionChanged;
    }



    /// <summary>
    /// Internal use only.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The serialization context.</param>
    protected WorkingPoint(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // Versions 1 and 2 are the only ones read here; any other version leaves the list empty
        // apart from the event subscription, because the field initializer's empty collection is
        // kept.
        deserializedVersion = info.GetInt32("WorkingPoint_Version");

        // A version 1 save held one point's Color and Visible directly on this object, so they are
        // parked in fields until OnDeserialization can build a SingleWorkingPoint with ParentPage.
        if (deserializedVersion == 1)
        {
            // in the past "WorkingPoint" stored only one workingpoint
            // we need to load those values into workingPointList[0]
            deserializedColor = info.GetValue<Color>("Color");
            derserializedVisible = info.GetBoolean("Visible");
        }

        if (deserializedVersion == 2)
        {
            // This replaces the field initializer's collection, which is why the CollectionChanged
            // subscription must come after this step and not before it.
            workingPointList = info.GetValue<ObservableCollection<SingleWorkingPoint>>("WorkingPointList");
        }

        // The constructor does not run for deserialized objects, so the forwarding of list changes
        // to CollectionChanged has to be wired again here.
        workingPointList.CollectionChanged += WorkingPointList_CollectionChanged;
    }

    // Implementation of IList

    /// <summary>
    /// Gets the number (count) of SingleWorkingPoint list entries.
    /// </summary>
    public int Count
    {
        get { return workingPointList.Count; }
    }

    /// <summary>
    /// Gets whether the SingleWorkingPoint list entries are read-only.
    /// The list itself is always writable.
    /// </summary>
    public bool IsReadOnly
    {
        get { return false; }
    }


    // Indexer is read-write
    /// <summary>
    /// Gets or sets the item at the specified index.
    /// </summary>
    /// <param name="index">Index of the working point to get.</param>
    /// <returns>The SingleWorkingPoint at index.</returns>
    public SingleWorkingPoint this[int index]
    {
        get { return workingPointList[index]; }
        // Replacing through the indexer raises CollectionChanged and calls Update, so the views
        // are refreshed by this setter.
        set { workingPointList[index] = value; Update(); }
    }

    /// <summary>
    /// Adds a new working point to the list
    /// </summary>
    /// <returns>The new working-point</returns>
    public SingleWorkingPoint Add()
    {
        var newWorkingPoint = new SingleWorkingPoint(ParentPage);
        workingPointList.Add(newWorkingPoint);
        // Every change to the list is followed by Update so that the 3D, 2D, grid and
        // multi-dimensional views redraw; any new mutating member needs the same call.
        Update();
        return newWorkingPoint;
    }

    /// <summary>
    /// Adds a SingleWorkingPoint object to the WorkingPoint list.
    /// </summary>
    ///<param name="item">The new SingleWorkingPoint object at the end of the list.</param>
    public void Add(SingleWorkingPoint item)
    {
        workingPointList.Add(item);
        Update();
    }


    /// <summary>
    /// Removes all working points from the list.
    /// </summary>
    public void Clear()
    {
        workingPointList.Clear();
        Update();
    }

    /// <summary>
    /// Determines whether a SingleWorkingPoint object is an element of the list.
    /// </summary>
    ///<param name="item">The SingleWorkingPoint object to locate in the list.</param> 
    /// <returns>True if found, otherwise false.</returns>
    public bool Contains(SingleWorkingPoint item)
    {
        return workingPointList.Contains(item);
    }

    /// <summary> 
    /// Copies the whole list to an one-dimensional array starting at the spicified index of the target array.
    /// </summary>
    /// <param name="array">The one-dimensional array that is the destination of the elements.</param> 
    /// <param name="arrayIndex">The zero-based index at which copying begins.</param> 
    public void CopyTo(SingleWorkingPoint[] array, int arrayIndex)
    {
        workingPointList.CopyTo(array, arrayIndex);
    }

    /// <summary>
    /// Returns an enumerator that iterates through the list.
    /// </summary>
    /// <returns>The enumerator to iterate through the list.</returns>
    public IEnumerator<SingleWorkingPoint> GetEnumerator()
    {
        return workingPointList.GetEnumerator();
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        // Always writes version 2, so a version 1 save that is loaded and saved again is stored as
        // a list from then on.
        info.AddValue("WorkingPoint_Version", 2);
        info.AddValue("WorkingPointList", workingPointList);
    }

    /// <summary>
    /// Returns the zero-based index of the first occurrence of a SingleWorkingPoint in the list.
    /// </summary>
    /// <param name="item">The SingleWorkingPoint to locate in the list.</param>
    /// <returns>The zero-based index of the first occurrence of the SingleWorkingPoint in the list, -1 if not found.</returns>
    public int IndexOf(SingleWorkingPoint item)
    {
        return workingPointList.IndexOf(item);
    }

    /// <summary>
    /// Inserts a SingleWorkingPoint object to the list at the specified index.
    /// </summary>
    /// <param name="index">The zero-base index at which item is inserted.</param> 
    /// <param name="item">The object to insert into the list, the other ones will be moved down.</param>
    public void Insert(int index, SingleWorkingPoint item)
    {
        workingPointList.Insert(index, item);
        Update();
    }

    /// <summary>
    /// Moves a working point to a new position.
    /// </summary>
    /// <param name="oldIndex">Old index of the working point.</param>
    /// <param name="newIndex">New index of the working point.</param>
    public void Move(int oldIndex, int newIndex)
    {
        workingPointList.Move(oldIndex, newIndex);
        Update();
    }

    /// <summary> 
    /// Removes the first occurrence of the specified SingleWorkingPoint from the list.
    /// </summary>
    /// <param name="item">The SingleWorkingPoint to remove from the list.</param> 
    /// <returns>True if item is successfully removed, otherwise false.</returns>
    public bool Remove(SingleWorkingPoint item)
    {
        // Update runs only when something was actually removed; a missing item leaves the views
        // untouched.
        if (workingPointList.Remove(item))
        {
            Update();
            return true;
        }
        return false;
    }

    /// <summary> 
    /// Removes the SingleWorkingPoint at the specified index from the list. 
    /// </summary>
    /// <param name="index">The zero-based index of the SingleWorkingPoint to remove.</param>
    public void RemoveAt(int index)
    {
        workingPointList.RemoveAt(index);
        Update();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    /// <summary>
    /// Called at the end of deserialization process.
    /// </summary>
    /// <param name="sender"></param>
    public void OnDeserialization(Object? sender)
    {
        // This runs after the whole object graph is restored, so ParentPage is available for the
        // new point; the list is empty at this stage for version 1, so the added point lands at
        // index 0.
        if (deserializedVersion == 1)
        {
            // in the past "WorkingPoint" stored only one workingpoint
            // we need to load those values into workingPointList[0]
            workingPointList.Add(new SingleWorkingPoint(ParentPage));
            workingPointList[0].Color = deserializedColor;
            workingPointList[0].Visible = derserializedVisible;
        }
    }



    internal void Update()
    {
        // Each view may be absent on a given page, so every call is null-conditional and missing
        // views are skipped.
        ParentPage?.PageElement3D?.UpdateWorkingPoint();
        ParentPage?.PageElement2D?.UpdateWorkingPoint();
        ParentPage?.PageElementGrid?.UpdateWorkingPoint();
        ParentPage?.PageElementMultiDimensions?.UpdateWorkingPoint();
    }

    private void WorkingPointList_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Re-raised with this object as the sender, so listeners see the WorkingPoint and not the
        // inner collection.
        CollectionChanged?.Invoke(this, e);
    }
}
