using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.Visualization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Implements a collection of z axes fo the data container.
    /// </summary>
    [Serializable]
    public class ZAxesCollection: IDisposable, ISerializable, IEnumerable<ZAxis>
    {
        #region Fields

        /// <summary>
        /// Parent container. New axes are built with it, and it is used to mark the instrument as
        /// modified.
        /// </summary>
        private readonly DataContainer dataContainer;
        private readonly List<ZAxis> zaxes;

        #endregion Fields

        #region Construction / Destruction

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="dataContainer">The parent data container</param>
        internal ZAxesCollection(DataContainer dataContainer)
        {
            this.dataContainer = dataContainer;
            zaxes = new List<ZAxis>();
        }

        #endregion Construction / Destruction

        /// <summary>
        /// Constructor for serialization. 
        /// </summary>
        /// <param name="info">The serialiation info object.</param>
        /// <param name="context">The serialization context.</param>
        protected ZAxesCollection(SerializationInfo info, StreamingContext context)
        {
            // Keys must match those written in GetObjectData.
            zaxes = info.GetValue<List<ZAxis>>("ZAxes");
            dataContainer = info.GetValue<DataContainer>("DataContainer");
        }

        #region internal events

        /// <summary>
        /// Occurs after a new z axes instance was added to the collection.
        /// </summary>
        internal event EventHandler<ZAxisEventArgs> ZAxisAdded;

        /// <summary>
        /// Occurs after a z axes instance is removed from the collection.
        /// </summary>
        internal event EventHandler ZAxisDeleted;

        /// <summary>
        /// Occurs before an z axes instance is removed from the collection.
        /// </summary>
        internal event EventHandler<ZAxisEventArgs> ZAxisDeleting;

        #endregion // events

        /// <summary>
        /// Gets the number of instances in the collection.
        /// </summary>
        public int Count => zaxes.Count;

        /// <summary>
        /// The item for a certain index.
        /// </summary>
        public ZAxis this[int index]
        {
            get => zaxes[index];
            set => zaxes[index] = value;
        }

        /// <summary>
        /// Adds a new z axes instance to the collection.
        /// </summary>
        /// <returns>The created z axis instance.</returns>
        public ZAxis Add() => Add(3);

        /// <summary>
        /// Adds a new z axes instance to the collection.
        /// </summary>
        /// <param name="length"></param>
        /// <returns>The created z axis instance.</returns>
        public ZAxis Add(int length)
        {
            // The new axis gets its position in the collection as its index. For example, adding
            // to a collection of two axes creates index 2.
            var zaxis = new ZAxis(dataContainer, zaxes.Count, length);
            zaxes.Add(zaxis);
            ZAxisAdded?.Invoke(this, new ZAxisEventArgs(zaxis));
            dataContainer?.Instrument?.SetModified();
            return zaxis;
        }

        /// <summary>
        /// Returns true if the given z axis is contained in the collection, false otherwise.
        /// </summary>
        /// <param name="item">The axis to be checked.</param>
        /// <returns>True, if the axis is contained in the collection, false otherwise.</returns>
        public bool Contains(ZAxis item) => zaxes.Contains(item);

        /// <summary>
        /// Disposes every axis but keeps them in the list.
        /// </summary>
        public void Dispose()
        {
            foreach (var zaxis in zaxes)
            {
                zaxis.Dispose();
            }
        }

        public IEnumerator<ZAxis> GetEnumerator() => zaxes.GetEnumerator();

        /// <summary>
        /// Populates a SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate.</param>
        /// <param name="context">The destination for this serialization.</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ZAxesCollection_Version", 1);
            info.AddValue("ZAxes", zaxes);
            info.AddValue("DataContainer", dataContainer);
        }

        /// <summary>
        /// Returns the index of the given z axis, if it is contained in the collection. Returns -1 otherwise.
        /// </summary>
        /// <param name="item">The z axis to find.</param>
        /// <returns>The index of the axis, if it is contained in the collection. -1 otherwise.</returns>
        public int IndexOf(ZAxis item) => zaxes.IndexOf(item);

        /// <summary>
        /// Removes the last instance from the collection.
        /// </summary>
        /// <returns>True if an instance could be removed.</returns>
        public bool Remove()
        {
            // Only the last axis is ever removed, so the indexes of the remaining axes stay
            // contiguous. Subscribers see the axis through ZAxisDeleting while it is still in the
            // list. It is disposed only after ZAxisDeleted has fired. An empty collection returns
            // false and raises no events.
            if (zaxes.Count > 0)
            {
                var zaxis = zaxes[zaxes.Count - 1];
                ZAxisDeleting?.Invoke(this, new ZAxisEventArgs(zaxis));
                zaxes.Remove(zaxis);
                ZAxisDeleted?.Invoke(this, EventArgs.Empty);
                zaxis.Dispose();
                dataContainer?.Instrument?.SetModified();
                return true;
            }
            return false;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Argument data for z axis events. 
    /// </summary>
    public class ZAxisEventArgs : EventArgs
    {
        public ZAxisEventArgs(ZAxis zaxis) => ZAxis = zaxis;

        public ZAxis ZAxis { get; }
    }
}
