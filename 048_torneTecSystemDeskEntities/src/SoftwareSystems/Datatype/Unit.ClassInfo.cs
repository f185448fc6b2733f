/*
 * Registers Unit's nine persistent scalar fields with its domain class info. Each entry pairs a
 * field name with a getter and a setter lambda, and both lambdas cast the generic item to Unit and
 * read or write the field directly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    // The class info of Unit (its persistent fields), built once as for the other enhanced entity classes; a new
    // unit's owner change (LibraryFolder.AddNewUnit) reads it.
    public partial class Unit
    {
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Starts from the base class's info so that inherited fields stay registered; the
            // entries below only extend it.
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The casts throw InvalidCastException if these lambdas are ever handed an item that
            // is not a Unit.
            info.AddPrimitiveScalarFieldInfo<int>("ampere", item => ((Unit)item).ampere, (item, value) => ((Unit)item).ampere = value);
            info.AddPrimitiveScalarFieldInfo<int>("candela", item => ((Unit)item).candela, (item, value) => ((Unit)item).candela = value);
            info.AddPrimitiveScalarFieldInfo<double>("gradient", item => ((Unit)item).gradient, (item, value) => ((Unit)item).gradient = value);
            info.AddPrimitiveScalarFieldInfo<int>("kelvin", item => ((Unit)item).kelvin, (item, value) => ((Unit)item).kelvin = value);
            info.AddPrimitiveScalarFieldInfo<int>("kilogram", item => ((Unit)item).kilogram, (item, value) => ((Unit)item).kilogram = value);
            info.AddPrimitiveScalarFieldInfo<int>("meter", item => ((Unit)item).meter, (item, value) => ((Unit)item).meter = value);
            info.AddPrimitiveScalarFieldInfo<int>("mole", item => ((Unit)item).mole, (item, value) => ((Unit)item).mole = value);
            info.AddPrimitiveScalarFieldInfo<double>("offset", item => ((Unit)item).offset, (item, value) => ((Unit)item).offset = value);
            info.AddPrimitiveScalarFieldInfo<int>("second", item => ((Unit)item).second, (item, value) => ((Unit)item).second = value);
            return info;
        }
    }
}
