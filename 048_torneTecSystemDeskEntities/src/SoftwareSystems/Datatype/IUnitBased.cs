/*
 * Lets an element carry a settable Unit.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public interface IUnitBased
    {
        Unit Unit { get; set; }
    }
}
