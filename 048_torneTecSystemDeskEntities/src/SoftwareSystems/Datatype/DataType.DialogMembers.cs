using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>The element type name the selection dialogs (050) show in their title, as DataTypeValue gives it.</summary>
    [EntityFoundation.FoundationAttributes.ElementTypeName("Data Type")]
    public partial class DataType
    {
        /// <summary>
        /// Clears each property the base type does not allow (as DataTypeValue.SynchronizeToBaseType); the
        /// data type dialog (050) calls it after the base type changed.
        /// </summary>
        public void SynchronizeToBaseType()
        {
            VariableBaseTypePropertyStatus propertyStatus = new VariableBaseTypePropertyStatus(this.BaseType);
            if (!propertyStatus.ArrayWidthAllowed)
            {
                this.SetArrayWidth(null);
            }
            if (!propertyStatus.MinValueAllowed)
            {
                this.SetMinValue(null);
            }
            if (!propertyStatus.MaxValueAllowed)
            {
                this.SetMaxValue(null);
            }
            if (!propertyStatus.ScalingAllowed)
            {
                this.SetScaling(null);
            }
            if (!propertyStatus.InvalidValueAllowed)
            {
                this.InvalidValue = null;
            }
        }

        /// <summary>
        /// Whether an AUTOSAR array element type can be given: only to an array of a base type that allows
        /// an array width (see CheckSetAutosarArrayElementType).
        /// </summary>
        public bool IsAutosarArrayElementTypeWriteable
        {
            get { return CheckSetAutosarArrayElementType("-", this.ArrayWidth, this.BaseType); }
        }

        /// <summary>Checks whether the scaling can be removed.</summary>
        public ElementCheckResult CheckRemoveScaling()
        {
            return ElementCheckResult.FromBool(this.CheckSetScaling(null));
        }

        /// <summary>Removes the scaling; false when the check refuses it.</summary>
        public bool RemoveScaling()
        {
            if (this.CheckRemoveScaling())
            {
                this.SetScaling(null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the invalid value while the data type is writeable; the check result tells whether it was set.
        /// </summary>
        public ElementCheckResult TrySetInvalidValue(double? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                this.InvalidValue = value;
            }
            return result;
        }

        /// <summary>
        /// Adds a new element with a free name at the end of the structure and returns it; null when the
        /// data type is not writeable.
        /// </summary>
        public DataTypeStructElement AddNewDataTypeStructElement()
        {
            if (!this.CheckIsWriteable())
            {
                return null;
            }
            DataTypeStructElement element = new DataTypeStructElement();
            element.Name = Namespace.CreateNewDefaultNameCIdentifier(this, "Element", null);
            this.DataTypeStructElements.Add(element);
            return element;
        }

        /// <summary>Moves the structure element at index from to index to.</summary>
        public bool MoveDataTypeStructElement(int from, int to)
        {
            EntityFoundation.Collections.EntityList<DataTypeStructElement> elements = this.DataTypeStructElements as EntityFoundation.Collections.EntityList<DataTypeStructElement>;
            return elements != null && this.CheckIsWriteable() && elements.Move(from, to);
        }
    }
}
