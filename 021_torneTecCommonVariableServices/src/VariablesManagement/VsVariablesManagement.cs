using torneTec.Common.VariableServicesInterfaces;
using torneTec.Common.VariableServicesInterfaces.VariableBrowser;
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement
{
    /// <summary>
    /// Provides the managed communication interface for external (3GL) applications 
    /// to the variable management services.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("668EE393-019D-4F23-A82D-13D051D91980")]
    [ComDefaultInterface(typeof(IVsVariablesManagement))]
    public class VsVariablesManagement : IVsVariablesManagement, IDisposable
    {
        #region Members

        private IVsVariableDescriptionsEx variableDescriptionsEx;

        #endregion

        #region IVsVariablesManagement Members

        /// <summary>
        /// Gets a collection of variable descriptions that are associated
        /// to a specific platform id.
        /// </summary>
        /// <param name="platformId">The platform id.</param>
        /// <returns>
        /// Returns all variable description related to the given platform id and all common variable variable descriptions.
        /// </returns>
        public virtual IVsVariableDescriptions GetVariableDescriptionsForPlatformId(string platformId)
        {
            // Every call returns a new collection, so the caller owns it and should dispose it.
            return this.CreateVariableDescriptions(platformId);
        }

        /// <summary>
        /// Returns the automation dispatchable object representation of the items in the given array.
        /// </summary>
        /// <param name="items">The managed objects.</param>
        /// <returns>
        /// An array containing the same number of elements like the input array. For each managed object,
        /// the element at the same position in the return array contains the corresponding automation dispatchable representation.
        /// </returns>
        public virtual object[] GetAutomationObjects(object[] items)
        {
            return null;
        }

        /// <summary>
        /// Gets the VariableBrowser.
        /// </summary>
        public virtual IVsVariableBrowser VariableBrowser
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the VariableDescriptions.
        /// </summary>
        public virtual IVsVariableDescriptionsEx VariableDescriptions
        {
            get
            {
                // The extended collection is created on first access and then reused; creating it
                // reads the current database.
                return this.variableDescriptionsEx ?? (this.variableDescriptionsEx = new VsVariableDescriptionsEx());
            }
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Creates a VsVariableDescriptions instance.
        /// </summary>
        /// <param name="platformName">The platform id.</param>
        /// <returns>Returns a VsVariableDescriptions instance.</returns>
        protected virtual IVsVariableDescriptions CreateVariableDescriptions(string platformName)
        {
            return new VsVariableDescriptions(platformName);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            // The cached collection is only dropped, not disposed, so its wrappers stay alive for
            // anyone still holding them.
            this.variableDescriptionsEx = null;
        }

        #endregion
    }
}
