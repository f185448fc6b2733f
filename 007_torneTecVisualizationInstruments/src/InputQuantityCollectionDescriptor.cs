/*
 * Fixes the input quantity collection in the configuration tree. Add, delete, move up and move
 * down are all reported unsupported for every element, so the single entry built by
 * InputQuantityCollectionPropertyGrid can't be changed from the tree.
 */
using torneTec.Visualization.PropertyGrid;
using System.Drawing.Design;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class InputQuantityCollectionDescriptor : ConfigurationCollectionDescriptor
    {
        public InputQuantityCollectionDescriptor(InputQuantityCollectionPropertyGrid inputQuantityCollection)
          : base(inputQuantityCollection)
        {
        }

        public override bool IsAddSupported()
        {
            return false;
        }

        public override bool IsDeletingSupported(ConfigurationDescriptor descriptor)
        {
            return false;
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
