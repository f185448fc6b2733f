/*
 * Delegate that answers whether the data container already holds an entity with the given id.
 */
namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    public delegate bool ContainsEntityInDataContainerHandler(string id);
}
