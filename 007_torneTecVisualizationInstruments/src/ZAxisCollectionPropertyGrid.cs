/*
 * Mirrors a data container's Z axes as a list of ZAxisItem wrappers. The list is filled once at
 * construction and kept in step afterwards through the ZAxisAdded and ZAxisDeleting events.
 */
using torneTec.Visualization.PropertyGrid;
using System.Collections.Generic;
using System.Drawing.Design;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [ConfigurationCollectionDescriptor(typeof(ZAxisCollectionDescriptor))]
    public class ZAxisCollectionPropertyGrid : List<object>
    {
        internal ZAxisCollectionPropertyGrid(DataContainer dataContainer)
        {
            this.DataContainer = dataContainer;

            if (this.DataContainer.ZAxes.Count > 0)
            {
                foreach (ZAxis zAxis in dataContainer.ZAxes)
                {
                    this.Add(new ZAxisItem(zAxis));
                }
            }

            // The subscriptions let the container's events reach this list, so the list updates
            // whenever ZAxes adds or deletes an axis.
            this.DataContainer.ZAxes.ZAxisAdded += this.ZAxes_ZAxisAdded;
            this.DataContainer.ZAxes.ZAxisDeleting += this.ZAxes_ZAxisDeleting;
        }

        internal DataContainer DataContainer { get; }

        private void ZAxes_ZAxisAdded(object? sender, ZAxisEventArgs e)
        {
            ZAxis? za = e?.ZAxis;
            if (za != null)
            {
                // Inserting at the axis Index keeps list positions equal to axis indexes. An Index
                // outside 0..Count makes Insert throw ArgumentOutOfRangeException.
                this.Insert(za.Index, new ZAxisItem(za));
            }
        }

        private void ZAxes_ZAxisDeleting(object? sender, ZAxisEventArgs e)
        {
            ZAxis? za = e?.ZAxis;
            if (za != null)
            {
                // This runs on the Deleting event, before the axis is removed, so Index still
                // names its current list position.
                this.RemoveAt(za.Index);
            }
        }
    }
}
