using torneTec.Common.VariableServices.VariablesManagement;
using torneTec.Common.VariableServicesInterfaces;
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices
{
    /// <summary>
    /// Provides the variable services manager
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B1DC682B-CF03-442A-A400-B12C4E6F0137")]
    public class VariableServicesManager : IVsVariableServicesManager, IVsVariableServicesManagerInitialization, IDisposable
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VariableServicesManager()
        {
            // Only the first instance constructed becomes Instance; later instances don't replace
            // it until Dispose clears it.
            if (firstInstance == null)
            {
                firstInstance = this;
            }
        }

        #region Private Members

        private static IVsVariableServicesManager firstInstance;
        private IVsVariablesManagement variablesManagement;
        private IVsVariableUseManager useManager;

        #endregion

        #region IVsVariableServicesManager Members

        /// <summary>
        /// Gets the single VsVariableServicesManager instance.
        /// </summary>
        public static IVsVariableServicesManager Instance
        {
            get
            {
                return firstInstance;
            }
        }

        /// <summary>
        /// Gets the variable use manager.
        /// </summary>
        public IVsVariableUseManager UseManager
        {
            get
            {
                // The use manager is created lazily, once per services manager, so uses recorded
                // through one instance are not seen by another.
                return this.useManager ?? (this.useManager = new VariableUseManager());
            }
        }

        /// <summary>
        /// Gets the variable management.
        /// </summary>
        public IVsVariablesManagement VariablesManagement
        {
            get
            {
                // The setter lets a caller inject a different implementation; the factory is used
                // only while the field is null.
                return this.variablesManagement ?? (this.variablesManagement = this.CreateVariablesManagement());
            }
            set
            {
                this.variablesManagement = value;
            }
        }

        /// <summary>
        /// Creates a IVsVariablesManagement object.
        /// </summary>
        /// <returns>Returns the instance of the implemented IVsVariablesManagement object.</returns>
        protected virtual IVsVariablesManagement CreateVariablesManagement()
        {
            return new VsVariablesManagement();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the reference to the single instance.
        /// </summary>
        public void Dispose()
        {
            // Dispose clears the shared instance even when called on an instance other than the
            // first one.
            firstInstance = null;
        }

        #endregion
    }
}
