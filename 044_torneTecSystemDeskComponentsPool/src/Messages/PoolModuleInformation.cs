/*
 * Identifying constants that the pool message base classes copy onto each message they construct.
 */
namespace torneTec.SystemDesk.Components.Pool.Messages
{
    internal static class PoolModuleInformation
    {
        internal const string ModuleName = "PersistenceManager.Pool";
        internal const int MainModuleNumber = 92;
        internal const int SubModuleNumber = 100;
    }    
}
