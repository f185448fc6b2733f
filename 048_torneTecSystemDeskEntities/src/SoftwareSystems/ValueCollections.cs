using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    public abstract partial class SoftwareSystemValueCollection<ValueType, PartType>
    {
        /// <summary>
        /// Keeps one value per part (the first one in the list) and removes the others, which a
        /// load can produce (at most one value reflects a part).
        /// </summary>
        private void RemoveDoubleValues()
        {
            List<ValueType> doubleValues = new List<ValueType>();
            List<ValueType> keptValues = new List<ValueType>();
            foreach (ValueType value in this)
            {
                if (keptValues.Exists(kept => kept.SoftwareComponentsEntityPart.Equals(value.SoftwareComponentsEntityPart)))
                {
                    doubleValues.Add(value);
                }
                else
                {
                    keptValues.Add(value);
                }
            }
            foreach (ValueType doubleValue in doubleValues)
            {
                this.Remove(doubleValue);
            }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class InterfaceElementValueCollection<ValueType, PartType, PortElementType>
    {
        /// <summary>
        /// Keeps one value per port interface element (the first one in the list) and removes the
        /// others, which the repair while loading can produce.
        /// </summary>
        private void RemoveDoubleValues()
        {
            List<ValueType> doubleValues = new List<ValueType>();
            List<ValueType> keptValues = new List<ValueType>();
            foreach (ValueType value in this)
            {
                if (keptValues.Exists(kept => kept.PortInterfaceElement.Equals(value.PortInterfaceElement)))
                {
                    doubleValues.Add(value);
                }
                else
                {
                    keptValues.Add(value);
                }
            }
            foreach (ValueType doubleValue in doubleValues)
            {
                this.Remove(doubleValue);
            }
        }
    }
}
