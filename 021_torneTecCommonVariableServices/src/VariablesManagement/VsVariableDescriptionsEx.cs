using torneTec.Common.BasicVarDesc;
using torneTec.Common.MessageHandler;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.Common.VDConverterManager;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement
{
    /// <summary>
    /// Represents an extended collection of VsVariableDescription.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("635ECB48-B6B8-410D-A5B8-E84E7391D2FD")]
    [ComDefaultInterface(typeof(IVsVariableDescriptionsEx))]
    public class VsVariableDescriptionsEx : VsVariableDescriptions, IVsVariableDescriptionsEx
        , IEnumerable<IVsVariableDescription>, IEnumerable
    {
        #region Members

        /// <summary>
        /// This holds the current database's description collection, fetched once on first use and
        /// then cached.
        /// </summary>
        private VariableDescriptions variableDescriptions;

        #endregion

        #region CTOR

        /// <summary>
        /// Constructor.
        /// </summary>
        public VsVariableDescriptionsEx()
        {
            // The constructor fills the list from the current database right away, so creating an
            // instance touches the database.
            this.CreateVsVariableDescriptionsEx();
        }

        #endregion

        #region Protected Propertys

        /// <summary>
        /// Gets the current collection of IVDVariableDescription objects.
        /// </summary>
        protected VariableDescriptions VariableDescriptions
        {
            get
            {
                if (this.variableDescriptions == null)
                {
                    DatabaseManager database = new DatabaseManagerClass();
                    // The collection is cached after the first read; a later change of the current
                    // database is not picked up until Dispose clears the field.
                    this.variableDescriptions = (database.CurrentDatabase as IVDDatabase).VariableDescriptions;
                }
                return this.variableDescriptions;
            }
        }

        #endregion

        #region IVsVariableDescriptionsEx Members

        /// <summary>
        /// Imports a variable description and its contents from a file.
        /// Imported variable descriptions are integrated into existing database structure.
        /// </summary>
        /// <param name="fileName">The variable description file name.</param>
        /// <param name="selectedVariableDescriptionIdentifier">Contains an optional identifier for the selected already imported variable description.</param>
        /// <param name="rootMessage">Contains an optional instance of the root vd message object</param>
        /// <returns>Returns a collection of variable descriptions based on the given file name.</returns>
        public virtual IVsVariableDescriptions Import(string fileName
          , object selectedVariableDescriptionIdentifier, BaseMessage rootMessage = null)
        {
            // The root message argument is not passed on; a plain import uses no global options
            // and writes into the database.
            return this.Import(fileName, CMGlobalOptionsConstants.cmgocNone, selectedVariableDescriptionIdentifier);
        }

        /// <summary>
        /// Imports an existing variable description.
        /// </summary>
        /// <param name="variableDescription">An existing variable description.</param>
        /// <returns>Returns the imported variable description.</returns>
        public virtual IVsVariableDescription ImportExisting(IVDVariableDescription variableDescription)
        {
            IVsVariableDescription vsVariableDescription = new VsVariableDescription(this);
            vsVariableDescription.VariableDescription = variableDescription;
            // The existing object is only wrapped and added to this list; no file is read.
            this.Add(vsVariableDescription);
            return vsVariableDescription;
        }

        /// <summary>
        /// Imports a variable description but does not integrate it into the variable management.
        /// </summary>
        /// <param name="fileName">The variable description file name.</param>
        /// <param name="selectedVariableDescriptionIdentifier">Contains an optional identifier for the selected already imported variable description.</param>
        /// <returns>Returns a collection of variable descriptions that were imported from the given file, without integration into the
        /// variable management.</returns>
        public virtual IVsVariableDescriptions Preview(string fileName, object selectedVariableDescriptionIdentifier)
        {
            // Preview imports into a separate in-memory collection rather than the database.
            return this.Import(fileName, CMGlobalOptionsConstants.cmgocPreview, selectedVariableDescriptionIdentifier);
        }

        /// <summary>
        /// Adding a variable description and assigning it to a user platform is not supported by this collection.
        /// </summary>
        /// <param name="variableDescription">An existing variable description.</param>
        /// <param name="platformId">The platform id to assign the variable description to.</param>
        /// <param name="ecuImageFilename">The optional ECU image file name.</param>
        /// <returns>Never returns.</returns>
        public virtual IVsVariableDescription AddAssignToPlatformAndActivate(IVDVariableDescription variableDescription, string platformId, string ecuImageFilename = null)
        {
            throw new System.NotSupportedException();
        }

        #region Protected Methods

        /// <summary>
        /// Imports a variable description and its contents from a file.
        /// </summary>
        /// <param name="fileName">The variable description file name.</param>
        /// <param name="globalOptions">Additional global options such as import variable description only in memory.</param>
        /// <param name="selectedVariableDescriptionIdentifier">Contains an optional identifier for the selected already imported variable description.</param>
        /// <returns>Returns a collection of variable descriptions based on the given file name.</returns>
        protected IVsVariableDescriptions Import(string fileName, CMGlobalOptionsConstants globalOptions
          , object selectedVariableDescriptionIdentifier)
        {
            VsVariableDescriptions importVariableDescriptions = new VsVariableDescriptions();

            VDConverterManagerClass converterManager = new VDConverterManagerClass();
            IVDImportExportOptions converterOptions = converterManager.GetConverterOptions(fileName,
                CMParserTypeConstants.cmptcImport, "");
            // The enum is cast to uint because the converter options store the global options as a
            // raw uint.
            converterOptions.GlobalOptions = (uint)globalOptions;

            VariableDescriptions varDesc = this.VariableDescriptions;
            if (globalOptions == CMGlobalOptionsConstants.cmgocPreview)
            {
                // For an in-memory import a fresh empty collection receives the result, so the
                // database's description list stays unchanged.
                varDesc = new VariableDescriptionsClass();
            }

            IVDVariableDescriptions internalVds = converterManager.Import(varDesc,
                fileName, converterOptions, selectedVariableDescriptionIdentifier);

            // A null result from the converter gives an empty collection instead of an error.
            if (internalVds != null)
            {
                foreach (IVDVariableDescription internalVd in internalVds)
                {
                    IVsVariableDescription variableDescription = new VsVariableDescription(this);
                    variableDescription.VariableDescription = internalVd;
                    // Every imported wrapper is added to the returned collection, and to this
                    // collection as well unless it is an in-memory preview.
                    if (globalOptions != CMGlobalOptionsConstants.cmgocPreview)
                    {
                        this.Add(variableDescription);
                    }
                    importVariableDescriptions.Add(variableDescription);
                }
            }
            return importVariableDescriptions;

        }

        /// <summary>
        /// Creates a native VariableDescription using the VariableDescriptionClass.
        /// </summary>
        protected virtual void CreateVsVariableDescriptionsEx()
        {
            foreach (VariableDescription vd in this.VariableDescriptions)
            {
                VsVariableDescription vsVariableDescription = new VsVariableDescription(this) { VariableDescription = vd };
                this.Add(vsVariableDescription);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the contained variable descriptions.
        /// </summary>
        public override void Dispose()
        {
            // The cached database collection is dropped first; base.Dispose then disposes and
            // removes every wrapper.
            this.variableDescriptions = null;
            base.Dispose();
        }

        #endregion

        #endregion
    }
}
