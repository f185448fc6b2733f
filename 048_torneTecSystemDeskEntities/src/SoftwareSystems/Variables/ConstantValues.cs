using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class ConstantValue
    {
        /// <summary>
        /// A new constant value named <paramref name="name"/>; an entity <paramref name="owner"/>
        /// becomes its owner (the simulation variables own their physical values this way).
        /// </summary>
        public ConstantValue(string name, object owner)
            : this()
        {
            Name = name;
            HierarchicallyEntity ownerEntity = owner as HierarchicallyEntity;
            if (ownerEntity != null)
            {
                SetOwner(ownerEntity);
            }
        }
    }

    public partial class ArrayConstantValue
    {
        /// <summary>
        /// A new, empty array constant value named <paramref name="name"/> (see the constant
        /// value constructor for <paramref name="owner"/>).
        /// </summary>
        public ArrayConstantValue(string name, object owner)
            : this()
        {
            Name = name;
            HierarchicallyEntity ownerEntity = owner as HierarchicallyEntity;
            if (ownerEntity != null)
            {
                SetOwner(ownerEntity);
            }
        }

        /// <summary>
        /// Adds a new portion at the end of <see cref="Portions"/> and returns it.
        /// </summary>
        public ArrayConstantValuePortion AddNewArrayConstantValuePortion()
        {
            ArrayConstantValuePortion portion = new ArrayConstantValuePortion();
            Portions.Add(portion);
            return portion;
        }
    }

    public partial class ArrayConstantValuePortion
    {
        /// <summary>
        /// Gives the portion a new, empty constant value and returns it.
        /// </summary>
        public ConstantValue SetNewConstantValuePortionValue()
        {
            ConstantValue value = new ConstantValue("ConstantValue", this);
            PortionValue = value;
            return value;
        }
    }
}
