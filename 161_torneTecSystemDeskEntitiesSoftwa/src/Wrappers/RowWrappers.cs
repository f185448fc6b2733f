using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The rows of a grid that shows each child of the wrapped entity through its own row wrapper (the grid's
    /// columns read the row wrapper's texts); the dialogs address a child by its grid index.
    /// </summary>
    public class WrapperRows<TEntity, TWrapper> : List<TWrapper>
        where TEntity : class
        where TWrapper : global::torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers.BaseEntityWrapper<TEntity>
    {
        private readonly Func<IEnumerable> load;

        private readonly Func<TEntity, TWrapper> wrap;

        public WrapperRows(Func<IEnumerable> load, Func<TEntity, TWrapper> wrap)
        {
            this.load = load;
            this.wrap = wrap;
            Reload();
        }

        public void Reload()
        {
            Clear();
            foreach (TEntity entity in new EntityRows<TEntity>(load))
            {
                Add(wrap(entity));
            }
        }

        /// <summary>The child of the grid row, or null for an index outside the rows.</summary>
        public TEntity At(int index)
        {
            return index >= 0 && index < Count ? this[index].EditableEntity : null;
        }

        public TEntity Append(TEntity entity)
        {
            if (entity != null)
            {
                Add(wrap(entity));
            }

            return entity;
        }

        /// <summary>Deletes the child of the grid row from the model when the model allows it.</summary>
        public bool DeleteAt(int index)
        {
            if (!EntityRows.Delete(At(index) as EntityBase))
            {
                return false;
            }

            RemoveAt(index);
            return true;
        }
    }

    /// <summary>A port of a component type as a row of the port grids.</summary>
    public partial class AssemblyPortEntityWrapper
    {
        public string AssemblyPortName
        {
            get { return EditableEntity.Name; }
        }

        public Image AssemblyPortImage
        {
            get { return EditableEntity.ActualImage; }
        }

        /// <summary>The interface the port is typed by (empty for none).</summary>
        public string AssemblyPortInterfaceName
        {
            get
            {
                NamedEntity interfaceType = EditableEntity.InterfacePart == null ? null : EditableEntity.InterfacePart.TypeElement as NamedEntity;
                return interfaceType == null ? string.Empty : interfaceType.Name;
            }
        }

        public string AssemblyPortDescription
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }
    }

    /// <summary>A component (part) of a composition as a row of the component grid.</summary>
    public partial class ComponentEntityWrapper
    {
        private SoftwareComponentType ComponentType
        {
            get { return EditableEntity.SoftwareComponentEntityType; }
        }

        public string ComponentName
        {
            get { return EditableEntity.Name; }
        }

        public Image ComponentImage
        {
            get { return EditableEntity.ActualImage; }
        }

        /// <summary>The element type of the component's type (atomic, composition, calibration ...).</summary>
        public string ComponentCategory
        {
            get { return ComponentType == null ? string.Empty : EntityBase.GetElementTypeName(ComponentType.GetType()) ?? string.Empty; }
        }

        /// <summary>The library element (component type) the component is an instance of.</summary>
        public string ComponentLibraryElement
        {
            get { return ComponentType == null ? string.Empty : ComponentType.Name; }
        }

        public string ComponentDescription
        {
            get { return EditableEntity.Description ?? string.Empty; }
        }
    }
}
