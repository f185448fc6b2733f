/*
 * Holds the data-management Access fixed at construction plus three settable handler properties,
 * bundled as one object that can be shallow-copied.
 */
using System;
using TorneTec.Evdevik.Data;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    public class ParameterObject : IParameterObject, ICloneable
    {
        #region Constructors

        public ParameterObject(Access dmAccess)
        {
            this.DataManagement = dmAccess;
        }

        #endregion Constructors

        #region Properties

        public Access DataManagement { get; }

        public UpdateEntityDictionaryHandler UpdateEntityDictionary { get; set; }

        public UpdateEntityDictionaryHandler UpdateDataContainerDictionary { get; set; }

        public ContainsEntityInDataContainerHandler ContainsEntityInDataContainer { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shallow copy: the clone shares the same Access and handler instances, and reassigning a
        /// handler afterwards changes only that copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion Methods
    }
}
