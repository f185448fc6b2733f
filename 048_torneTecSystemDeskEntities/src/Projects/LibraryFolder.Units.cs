using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// Units in a folder, as the scaling elements make them: the folder keeps no list of units;
    /// they are owned by it.
    /// </summary>
    public partial class LibraryFolder
    {
        /// <summary>Adds a unit to this folder (the folder becomes its owner).</summary>
        public void AddUnit(Unit unit)
        {
            UpdateOwner(unit);
            AddToList(unit, Units);
        }

        /// <summary>Adds a new unit with a default name to this folder.</summary>
        public Unit AddNewUnit()
        {
            Unit unit = new Unit(NewTypeName(SoftwareSystemsResources.UnitPrefix, null));
            AddUnit(unit);
            return unit;
        }
    }
}
