namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    /// Descriptor of working points
    /// </summary>
    public class WorkingPointCollectionDescriptor : ConfigurationCollectionDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkingPointCollectionDescriptor"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public WorkingPointCollectionDescriptor(object instance)
            : base(instance as WorkingPointCollectionPropertyGrid)
        {
        }

        /// <summary>
        /// Gets the working point.
        /// </summary>
        /// <value>The working point collection.</value>
        private WorkingPoint WorkingPoint
        {
            get
            {
                // Returns null when the described instance is not a working point collection
                // wrapper, and the commands below would then throw.
                WorkingPointCollectionPropertyGrid workingPointCollection = this.Instance as WorkingPointCollectionPropertyGrid;
                return workingPointCollection?.WorkingPoint;
            }
        }

        /// <summary>
        /// Adds a new working point.
        /// </summary>
        public override void Add(ConfigurationCollectionAddElementInfo infoText)
        {
            // The wrapper list is not updated here; the new point reaches it through the
            // collection changed event.
            this.WorkingPoint.Add();
        }

        /// <summary>
        /// Deletes the selected working point.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        public override void Delete(ConfigurationDescriptor descriptor)
        {
            SingleWorkingPointPropertyGrid workingPointPropertyGrid = descriptor.Instance as SingleWorkingPointPropertyGrid;
            // Removing only points still in the collection ignores stale selections that were
            // already removed.
            if (workingPointPropertyGrid != null && this.WorkingPoint.Contains(workingPointPropertyGrid.SingleWorkingPoint))
            {
                this.WorkingPoint.Remove(workingPointPropertyGrid.SingleWorkingPoint);
            }
        }

        /// <summary>
        /// Determines whether the add command is supported.
        /// </summary>
        /// <returns><c>true</c> if this instance is add supported; otherwise, <c>false</c>.</returns>
        public override bool IsAddSupported()
        {
            return true;
        }

        /// <summary>
        /// Determines whether the delete command is supported.
        /// </summary>
        /// <returns><c>true</c> if this instance is deleting supported; otherwise, <c>false</c>.</returns>
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Descriptor is not used because it is clear that all can be deleted")]
        public override bool IsDeletingSupported(ConfigurationDescriptor descriptor)
        {
            return true;
        }

        /// <summary>
        /// Determines whether [moves down index of the selected data set] [is supported].
        /// </summary>
        public override bool IsMoveDownSupported(ConfigurationDescriptor descriptor)
        {
            SingleWorkingPointPropertyGrid labelPropertyGrid = descriptor.Instance as SingleWorkingPointPropertyGrid;
            // Move down is offered for every point except the last, for example indices 0 to 2 in
            // a list of 4.
            return labelPropertyGrid != null && this.WorkingPoint.Contains(labelPropertyGrid.SingleWorkingPoint) && (this.WorkingPoint.IndexOf(labelPropertyGrid.SingleWorkingPoint) < this.WorkingPoint.Count - 1);
        }

        /// <summary>
        /// Determines whether [is move up supported] [the specified descriptor].
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <returns><c>true</c> if [is move up supported] [the specified descriptor]; otherwise, <c>false</c>.</returns>
        public override bool IsMoveUpSupported(ConfigurationDescriptor descriptor)
        {
            SingleWorkingPointPropertyGrid labelPropertyGrid = descriptor.Instance as SingleWorkingPointPropertyGrid;
            // Move up is offered for every point except the first.
            return labelPropertyGrid != null && this.WorkingPoint.Contains(labelPropertyGrid.SingleWorkingPoint) && (this.WorkingPoint.IndexOf(labelPropertyGrid.SingleWorkingPoint) > 0);
        }

        /// <summary>
        /// Moves down index of the selected data set.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        public override void MoveDown(ConfigurationDescriptor descriptor)
        {
            SingleWorkingPointPropertyGrid labelPropertyGrid = descriptor.Instance as SingleWorkingPointPropertyGrid;
            if (labelPropertyGrid != null && this.WorkingPoint.Contains(labelPropertyGrid.SingleWorkingPoint))
            {
                int i = this.WorkingPoint.IndexOf(labelPropertyGrid.SingleWorkingPoint);
                // Uses the live index, as the wrapper order follows the collection through its
                // Move event.
                this.WorkingPoint.Move(i, i + 1);
            }
        }

        /// <summary>
        /// Moves up index of the selected data set.
        /// </summary>
        public override void MoveUp(ConfigurationDescriptor descriptor)
        {
            SingleWorkingPointPropertyGrid labelPropertyGrid = descriptor.Instance as SingleWorkingPointPropertyGrid;
            if (labelPropertyGrid != null && this.WorkingPoint.Contains(labelPropertyGrid.SingleWorkingPoint))
            {
                int i = this.WorkingPoint.IndexOf(labelPropertyGrid.SingleWorkingPoint);
                this.WorkingPoint.Move(i, i - 1);
            }
        }
    }

    /// <summary>
    /// WorkingPointCollectionPropertyGrid PropertyGrid for displaying visible data sets.
    /// </summary>
    [ConfigurationCollectionDescriptorAttribute(typeof(WorkingPointCollectionDescriptor))]
    public class WorkingPointCollectionPropertyGrid : List<SingleWorkingPointPropertyGrid>, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkingPointCollectionPropertyGrid" /> class.
        /// </summary>
        /// <param name="workingPoint">The source of the property page.</param>
        internal WorkingPointCollectionPropertyGrid(WorkingPoint workingPoint)
        {
            // The working point collection must not be null; it is used for counting and
            // subscribing right away.
            this.WorkingPoint = workingPoint;

            // Existing points are wrapped in the same order so wrapper index i always matches
            // collection index i.
            if (this.WorkingPoint.Count > 0)
            {
                foreach (SingleWorkingPoint singleWorkingPoint in this.WorkingPoint)
                {
                    this.Add(new SingleWorkingPointPropertyGrid(singleWorkingPoint));
                }
            }

            // Subscription comes after the initial fill so the existing points are not added
            // twice.
            this.WorkingPoint.CollectionChanged += this.PageCollection_CollectionChanged;
        }

        /// <summary>
        /// Gets the working point collection.
        /// </summary>
        /// <value>The working point collection.</value>
        internal WorkingPoint WorkingPoint { get; }

        /// <summary>
        /// Release unmanaged Ressources
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            // Only the collection subscription is removed; the contained point wrappers keep their
            // own subscriptions.
            this.WorkingPoint.CollectionChanged -= this.PageCollection_CollectionChanged;
        }

        /// <summary>
        /// Called when the working point collection gets changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void PageCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // New wrappers are appended at the end, which keeps the index match only while
                // points are added at the end of the collection.
                foreach (SingleWorkingPoint page in e.NewItems)
                {
                    this.Add(new SingleWorkingPointPropertyGrid(page));
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // The index check skips a removal that is out of range, so a stale event cannot
                // throw.
                if (this.Count > e.OldStartingIndex)
                {
                    // The removed wrapper is not disposed, so its handler stays attached to the
                    // removed point.
                    this.RemoveAt(e.OldStartingIndex);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Move)
            {
                // Remove then insert at the new index mirrors the collection move, keeping the
                // index match for later events.
                SingleWorkingPointPropertyGrid temp = this[e.OldStartingIndex];
                this.RemoveAt(e.OldStartingIndex);
                this.Insert(e.NewStartingIndex, temp);
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // A reset empties the wrapper list without rebuilding it from the collection.
                this.Clear();
            }
        }
    }
}
