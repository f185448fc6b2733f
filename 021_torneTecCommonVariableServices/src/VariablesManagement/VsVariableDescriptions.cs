using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement
{
    /// <summary>
    /// Represents a collection of VsVariableDescription.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3BAD051B-9EF8-4EE3-B540-6ED5CA732209")]
    [ComDefaultInterface(typeof(IVsVariableDescriptions))]
    public class VsVariableDescriptions : List<IVsVariableDescription>, IVsVariableDescriptions
        , IEnumerable<IVsVariableDescription>, IEnumerable, IDisposable
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VsVariableDescriptions()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="platformName">The platform id.</param>
        public VsVariableDescriptions(string platformName)
        {
            // The platform id has to be set before initializing, because only an empty or null id
            // fills the collection.
            this.PlatformId = platformName;
            this.InitializeVariableDescriptionsCollection();
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the platform id.
        /// </summary>
        public string PlatformId { get; set; }

        #endregion

        /// <summary>
        /// Gets the VsVariableDescription according to the given IVDVariableDescription.
        /// </summary>
        public IVsVariableDescription ItemByVariableDescription(IVDVariableDescription variableDescription)
        {
            IVsVariableDescription vsVariableDescription;

            // The search goes two levels deep: the top-level wrappers, then each one's direct
            // children. Deeper levels are not searched.
            foreach (VsVariableDescription groupVSVariableDescription in this)
            {
                // The match is by object reference, not by name.
                if (groupVSVariableDescription.VariableDescription == variableDescription)
                {
                    vsVariableDescription = groupVSVariableDescription;
                    return vsVariableDescription;
                }

                foreach (VsVariableDescription subGroupVSVariableDescription in groupVSVariableDescription.VariableDescriptions)
                {
                    if (subGroupVSVariableDescription.VariableDescription == variableDescription)
                    {
                        vsVariableDescription = subGroupVSVariableDescription;
                        return vsVariableDescription;
                    }
                }
            }
            return null;
        }

        #region IVsVariableDescriptions Members

        /// <summary>
        /// Gets automation representation of the variable descriptions collection.
        /// </summary>
        public virtual object AutomationObject
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value for the count.
        /// </summary>
        public new int Count
        {
            get
            {
                return base.Count;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that iterates through the collection.</returns>
        public new IEnumerator GetEnumerator()
        {
            // Hiding the List enumerator lets COM clients get the non-generic IEnumerator.
            return base.GetEnumerator() as IEnumerator;
        }

        /// <summary>
        /// Gets a description type specified by the index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>Returns a description type specified by the index.</returns>
        public new IVsVariableDescription Item(int index)
        {
            return base[index];
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that iterates through the collection.</returns>
        IEnumerator<IVsVariableDescription> IEnumerable<IVsVariableDescription>.GetEnumerator()
        {
            // The List enumerator implements the generic interface, so the cast succeeds.
            return this.GetEnumerator() as IEnumerator<IVsVariableDescription>;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Internal method that initializes the collection of variable descriptions.
        /// </summary>
        protected virtual void InitializeVariableDescriptionsCollection()
        {
            if (string.IsNullOrEmpty(this.PlatformId))
            {
                // Each call creates a database manager and wraps every description of the current
                // database; a non-empty platform id leaves the collection empty.
                foreach (IVDVariableDescription variableDescription in (new DatabaseManagerClass()).CurrentDatabase.VariableDescriptions)
                {
                    IVsVariableDescription vsVariableDescription = new VsVariableDescription(this);
                    vsVariableDescription.VariableDescription = variableDescription;
                    this.Add(vsVariableDescription);
                }
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the contained variable descriptions.
        /// </summary>
        public virtual void Dispose()
        {
            // Every element is cast to VsVariableDescription, so an element of another
            // IVsVariableDescription type throws InvalidCastException here.
            foreach (VsVariableDescription variableDescription in this)
            {
                variableDescription.Dispose();
            }
            this.Clear();

            this.PlatformId = null;
        }

        #endregion
    }
}
