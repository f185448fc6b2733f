/*
 * Completes imported units by copying dimension values from the unit that a PHYSICAL-DIMENSION-REF
 * points to. The lookup is done through the shared ArConversionContext once the reference is
 * resolved.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    #region using


    using Conversion.ResultNodes;

    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    using Helpers;
    #endregion

    public class UnitContext
    {
        #region Constructors and Destructors

        public UnitContext(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.conversionContext = conversionContext;
            this.parent = parent;
        }

        #endregion

        #region Fields

        private ArConversionContext conversionContext;

        private ArBasicsImport parent;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The delayed reference's entity must be a Unit for the cast to succeed. If the lookup
        /// finds no Unit, the unit stays unchanged. Otherwise all seven base-unit values (Ampere
        /// through Candela) are overwritten from the found unit.
        /// </summary>
        internal void LinkUnitToPhysicalDimensionRef(DelayedReference var)
        {
            var unit = (Unit)var.entity;
            var ph = this.conversionContext.SearchAndHandle(var, typeof(Unit), "UNIT", "PHYSICAL-DIMENSION-REF") as Unit;
            if (ph != null)
            {
                unit.Ampere = ph.Ampere;
                unit.Meter = ph.Meter;
                unit.Kilogram = ph.Kilogram;
                unit.Mole = ph.Mole;
                unit.Second = ph.Second;
                unit.Kelvin = ph.Kelvin;
                unit.Candela = ph.Candela;
            }
        }

        #endregion
    }
}
