/*
 * Bundles data management access with swappable delegates for updating the entity and data
 * container dictionaries and for testing whether an id exists. BusEntity reads DataManagement and
 * UpdateDataContainerDictionary from it.
 */
using System;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Common;
using TorneTec.Evdevik.Data;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;


namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    public interface IParameterObject : ICloneable
    {
        Access DataManagement { get; }

        public UpdateEntityDictionaryHandler UpdateEntityDictionary { get; set; }
        /// <summary>
        /// BusEntity copies this delegate at construction and in ReInitialize, so a later
        /// reassignment here reaches it only after ReInitialize.
        /// </summary>
        public UpdateEntityDictionaryHandler UpdateDataContainerDictionary { get; set; }

        public ContainsEntityInDataContainerHandler ContainsEntityInDataContainer { get; set; }
    }
}
