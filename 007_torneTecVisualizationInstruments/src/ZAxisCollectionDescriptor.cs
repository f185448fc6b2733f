/*
 * Carries out add and delete of Z axes from the configuration tree by forwarding to the data
 * container's ZAxes collection. The collection's events then update the displayed list. Adding is
 * allowed only while function values are unconnected and fewer than four Z axes exist. Deleting is
 * allowed only while function values are unconnected, and reordering is never allowed.
 */
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class ZAxisCollectionDescriptor : ConfigurationCollectionDescriptor
    {
        /// <summary>
        /// An instance of any other type reaches the base as null, and Instance then returns null.
        /// </summary>
        public ZAxisCollectionDescriptor(object instance)
          : base(instance as ZAxisCollectionPropertyGrid)
        {
        }

        public new ZAxisCollectionPropertyGrid? Instance
        {
            get
            {
                return base.Instance as ZAxisCollectionPropertyGrid;
            }
        }

        public override void Add(ConfigurationCollectionAddElementInfo infoText)
        {
            // infoText is not used; ZAxes.Add() with no arguments decides what gets added.
            Instance?.DataContainer?.ZAxes.Add();
        }

        public override void Delete(ConfigurationDescriptor? descriptor)
        {
            // The selected descriptor is not used; ZAxes.Remove() decides which axis goes.
            Instance?.DataContainer?.ZAxes.Remove();
        }

        public override bool IsAddSupported()
        {
            DataContainer? dc = Instance?.DataContainer;
            // For example, with function values unconnected, 3 axes allow an add and 4 don't; a
            // connected function value blocks adding at any count.
            return dc != null && !dc.FunctionValues.IsConnected && (dc.ZAxes.Count < 4);
        }

        public override bool IsDeletingSupported(ConfigurationDescriptor descriptor)
        {
            return Instance?.DataContainer?.FunctionValues != null && !Instance.DataContainer.FunctionValues.IsConnected;
        }

        public override bool IsMoveDownSupported(ConfigurationDescriptor descriptor)
        {
            return false;
        }

        public override bool IsMoveUpSupported(ConfigurationDescriptor descriptor)
        {
            return false;
        }
    }
}
