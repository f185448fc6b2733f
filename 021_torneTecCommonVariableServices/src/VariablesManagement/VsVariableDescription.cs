using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServices.VariablesManagement.RasterService;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.Common.VariableServicesInterfaces.RasterService;
using torneTec.Common.VDConverterManager;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement
{
    /// <summary>
    /// This class wraps the VD variable file.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0EBC87BA-A0CB-4F8B-A684-6DAD8A82BACC")]
    [ComDefaultInterface(typeof(IVsVariableDescription))]
    public class VsVariableDescription : IVsGroup, IVsVariableDescription, IDisposable
    {
        #region Members

        /// <summary>
        /// This is the wrapped database object; most members throw or return null once it is
        /// cleared by Delete or Dispose.
        /// </summary>
        private IVDVariableDescription vdVariableDescription;
        private VsVariableDescriptions variableDescriptions;
        private VsRasterService rasterService;

        #endregion

        #region CTOR

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent where the variable description resides.</param>
        public VsVariableDescription(VsVariableDescriptions parent)
        {
            this.Parent = parent;
            // Every instance gets its own empty child collection, so VariableDescriptions is never
            // null until Dispose.
            this.variableDescriptions = new VsVariableDescriptions();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the parent where the variable description resides.
        /// </summary>
        public VsVariableDescriptions Parent { get; set; }

        /// <summary>
        /// Gets the collection of variables description.
        /// </summary>
        public VsVariableDescriptions VariableDescriptions
        {
            get
            {
                return this.variableDescriptions;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Validates if the this represents a valid VariableDescription.
        /// </summary>
        /// <returns>Returns true if the VariableDescription is valid.</returns>
        protected bool IsValid()
        {
            if (this.VariableDescription == null)
            {
                // This method either returns true or throws, so callers that test it never take a
                // false branch.
                throw new InvalidOperationException("Invalid operation: The attached VD variable description object is null.");
            }
            return true;
        }

        #endregion

        #region IVsVariableDescription Members

        /// <summary>
        /// Gets the automation object.
        /// </summary>
        public virtual object AutomationObject
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the variable description.
        /// </summary>
        public virtual void Delete()
        {
            if (this.IsValid())
            {
                // The entry is removed from its parent before the database object is deleted, so
                // the collection never holds a wrapper whose object is gone.
                this.Parent.Remove(this);
                this.Parent = null;

                this.VariableDescription.Delete();
                // After deletion the wrapper has no object, and a later Delete, Reload or Replace
                // throws InvalidOperationException.
                this.VariableDescription = null;
            }
        }

        /// <summary>
        /// Exports the variable description.
        /// </summary>
        /// <param name="targetFile">The target file where the variable file should be exported to.</param>
        public virtual void Export(string targetFile)
        {
            // A new converter manager is created for every export; the options are looked up from
            // the target file name with an empty extra argument.
            VDConverterManagerClass converterManager = new VDConverterManagerClass();
            IVDImportExportOptions converterOptions = converterManager.GetConverterOptions(targetFile,
                CMParserTypeConstants.cmptcExport, "");
            converterManager.Export(this.VariableDescription, targetFile, converterOptions);
        }

        /// <summary>
        /// Reloads the variable description.
        /// </summary>
        public virtual void Reload()
        {
            if (this.IsValid())
            {
                // Only the first related file whose flags field equals exactly 1 is reloaded; if
                // none matches, nothing happens.
                foreach (RelatedFile relatedFile in this.VariableDescription.RelatedFiles)
                {
                    // The flags value can be null, so it is checked before the cast.
                    if (relatedFile.FileFlagsBitfieldSafe != null
                        && (uint)relatedFile.FileFlagsBitfieldSafe == 1u)
                    {
                        this.ReloadInternal(relatedFile.FilePathName);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Renames the variable description.
        /// </summary>
        /// <param name="newName">The name to rename the variable description to.</param>
        public virtual void Rename(string newName)
        {
            // A null or empty name is rejected before the database object is touched.
            if (string.IsNullOrEmpty(newName))
            {
                throw new ArgumentException("Invalid operation: The new variable description name is null or empty.");
            }

            this.VariableDescription.Information.Name = newName;
        }

        /// <summary>
        /// Reloads the variable description.
        /// </summary>
        /// <param name="fileName">The file name of the variable description file.</param>
        public virtual void Replace(string fileName)
        {
            if (this.IsValid())
            {
                this.ReloadInternal(fileName);
            }
        }

        /// <summary>
        /// Replaces the IVDAbstractVariableContainer object associated with the variable description.
        /// </summary>
        /// <param name="vdVariableDescription">The new IVDAbstractVariableContainer object associated with the variable description.</param>
        public virtual void ReplaceExisting(IVDVariableDescription vdVariableDescription)
        {
            // This swaps the wrapped object without deleting the previous one and without any
            // validity check.
            this.VariableDescription = vdVariableDescription;
        }

        /// <summary>
        /// Gets the type of the variable description object.
        /// </summary>
        public virtual VsVariableDescriptionTypeConstants Type
        {
            get
            {
                return VsVariableDescriptionTypeConstants.VS_VARIABLE_DESCRIPTION;
            }
        }

        /// <summary>
        /// Gets the raster service related to this VsVariableDescription.
        /// </summary>
        public IVsRasterService RasterService
        {
            get
            {
                // The raster service is created lazily, and only while a database object is
                // attached; before that the property returns null.
                if (this.vdVariableDescription != null && this.rasterService == null)
                {
                    this.rasterService = new VsRasterService(this);
                }
                return this.rasterService;
            }
        }

        /// <summary>
        /// Gets the IVDVariableDescription object associated with the variable description.
        /// </summary>
        public IVDVariableDescription VariableDescription
        {
            get
            {
                return this.vdVariableDescription;
            }
            set
            {
                this.vdVariableDescription = value;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Internal method used for replacing the variable description file
        /// </summary>
        /// <param name="fileName">The file name of the new variable description file.</param>
        protected virtual void ReloadInternal(string fileName)
        {
            if (this.IsValid())
            {
                VDConverterManagerClass converterManager = new VDConverterManagerClass();
                IVDImportExportOptions converterOptions = converterManager.GetConverterOptions(fileName,
                    CMParserTypeConstants.cmptcImport, "");
                // The new file is imported into the same database collection that holds the
                // current description.
                VariableDescriptions variableDescriptions = this.VariableDescription.Database.VariableDescriptions;
                IVDVariableDescriptions importedVariableDescriptions = converterManager.Import(variableDescriptions,
                    fileName, converterOptions, null);

                // The swap only happens when the file yields exactly one description; with zero or
                // several, the current one stays and anything imported is left in the database.
                if (importedVariableDescriptions.Count == 1)
                {
                    ((IVDVariableDescription)importedVariableDescriptions.Item(0)).Information.Name = this.VariableDescription.Information.Name;

                    // The old database object is deleted before the wrapper points at the new one.
                    this.VariableDescription.Delete();
                    this.VariableDescription = importedVariableDescriptions.Item(0);
                }
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes this variable description.
        /// </summary>
        public virtual void Dispose()
        {
            //dispose the containing variable descriptions
            foreach (VsVariableDescription innerVariableDescription in this.VariableDescriptions)
            {
                // Child wrappers are disposed first, then the list is cleared, so none of them
                // stays reachable from this instance.
                innerVariableDescription.Dispose();
            }
            this.VariableDescriptions.Clear();

            //dispose the collected raster definitions
            if (this.rasterService != null)
            {
                this.rasterService.Dispose();
                this.rasterService = null;
            }

            // After Dispose every reference is null, and any member that reads VariableDescription
            // throws NullReferenceException.
            this.variableDescriptions = null;
            this.vdVariableDescription = null;
            this.Parent = null;
        }

        #endregion

        #region IVsGroup Members

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        public string Name
        {
            get
            {
                // Name and DisplayName both read the same database name, because a description has
                // no separate display name.
                return this.VariableDescription.Information.Name;
            }
            set
            {
                this.VariableDescription.Information.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name of the group.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.VariableDescription.Information.Name;
            }
            set
            {
                /*
                 * can't set the display name for a variable
                 */
            }
        }

        /// <summary>
        /// Gets or sets the description of the group.
        /// </summary>
        public string Description
        {
            get
            {
                return this.VariableDescription.Information.Description;
            }
            set
            {
                this.VariableDescription.Information.Description = value;
            }
        }

        /// <summary>
        /// Gets or sets the group type of the VsVariableDecription.
        /// </summary>
        public VDBlockGroupTypeConstants GroupType
        {
            get
            {
                // A variable description is exposed as a group with no group type, no subgroups
                // and no variables; the setters ignore their input.
                return VDBlockGroupTypeConstants.VD_BG_NONE;
            }
            set
            {
                /*
                 * can't set the group type for a variable
                 */
            }
        }

        /// <summary>
        /// Gets or sets the subgroups of this group.
        /// </summary>
        public List<IVsGroup> SubGroups
        {
            get
            {
                return null;
            }
            set
            {
                /*
                 * can't set subgroups for a variable
                 */
            }
        }

        /// <summary>
        /// Gets or sets the variables of this group.
        /// </summary>
        public List<IVsVariable> Variables
        {
            get
            {
                return null;
            }
            set
            {
                /*
                 * can't set the variables for a variable object
                 */
            }
        }

        #endregion
    }
}
