/*
 * Delegate for adding or removing an entity in a dictionary; when given, alternativeId is the key
 * to use.
 */
using torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    public delegate void UpdateEntityDictionaryHandler(IObjectBase entityChanged, bool delete, string alternativeId = null);
}
