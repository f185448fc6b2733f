namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

    /// <summary>
    /// Physical unit; SI values are integer exponents of the base units, and gradient and offset
    /// convert to them.
    /// </summary>
    public interface IUnit : INamedEntity, ISortable, System.IComparable<INamedEntity>, IBrowsableEntity, IContainsManagementInformation, IPropertyDialogElement
    {
        /// <summary>
        /// This attribute reflects the Ampere value of SI unit.
        /// </summary>
        int Ampere { get; set; }

        /// <summary>
        /// This attribute reflects the Candela value of SI unit.
        /// </summary>
        int Candela { get; set; }

        /// <summary>
        /// This attribute expresses the gradient of the unit.
        /// </summary>
        double Gradient { get; set; }

        // attributes as proposed by AUTOSAR 4.0.2

        /// <summary>
        /// This attribute reflects the Kelvin value of SI unit.
        /// </summary>
        int Kelvin { get; set; }

        /// <summary>
        /// This attribute reflects the Kilogram value of SI unit.
        /// </summary>
        int Kilogram { get; set; }

        // Attributes of SI units

        /// <summary>
        /// This attribute reflects the Meter value of SI unit.
        /// </summary>
        int Meter { get; set; }

        /// <summary>
        /// This attribute reflects the Mole value of SI unit.
        /// </summary>
        int Mole { get; set; }

        /// <summary>
        /// This attribute expresses the offset of the unit.
        /// </summary>
        double Offset { get; set; }

        /// <summary>
        /// This attribute reflects the Second value of SI unit.
        /// </summary>
        int Second { get; set; }
    }
}
