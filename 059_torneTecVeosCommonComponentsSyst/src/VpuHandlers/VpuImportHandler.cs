/*
 * Gathers import steps into one import order on the connected importer and then runs that order
 * with StartImport. The steps can be variable description files, make packages, module
 * configurations or any other object. Every public entry point checks the component reference
 * first and then creates the order if there is none yet. The order is created in the owner's
 * extracted-data directory, and that directory is created first when it is missing. Steps added
 * through the Import methods build up on the same order, so StartImport runs all of them together
 * after applying the builder's VPU configuration.
 */
using System;
using System.Xml;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    internal class VpuImportHandler : ComponentHandlerBase<IBuildDataImporter>
    {
        public VpuImportHandler(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
            : base(owner, vpuBuilder)
        {

        }

        protected override string ComponentReferenceError
        {
            get
            {
                return Properties.Resources.VpuBuilderDispatcher_InvalidComponentState_NotConnectedToImporter;
            }
        }

        /// <summary>
        /// Passes the builder's build settings to the order before performing it, so the import
        /// runs with that configuration. If anything throws, HandleException gets the exception,
        /// and null is returned whenever that handler returns instead of rethrowing.
        /// </summary>
        public IBuildImportResult StartImport()
        {
            this.EnsureComponentReferencePresent();
            this.EnsureImportJobPresent();

            try
            {
                this.currentImportJob.ImportVpuConfiguration(this.VpuBuilder.BuildSettings);
                return this.currentImportJob.PerformImport();
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// Registers the path as a variable description XML step; the file is not read until
        /// StartImport performs the order.
        /// </summary>
        internal void ImportFile(string file)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureImportJobPresent();

            try
            {
                this.currentImportJob.AddNewImportStep(file, BuildDataType.VariableDescriptionXml);
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        internal void ImportMakePackage(IMakePackage makePackage)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureImportJobPresent();

            try
            {
                this.currentImportJob.AddNewImportStep(makePackage);
                // The make package's options go to the build handler only after the import step
                // was added, so a failing AddNewImportStep skips forwarding the options.
                this.Owner.BuildHandler.ImportMakePackageOptions(makePackage);
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        internal void ImportModuleConfiguration(XmlDocument moduleConfiguration)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureImportJobPresent();

            try
            {
                this.currentImportJob.AddNewImportStep(moduleConfiguration);
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        internal void ImportObject(object genericObjectToImport)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureImportJobPresent();

            try
            {
                this.currentImportJob.AddNewImportStep(genericObjectToImport);
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        private void EnsureImportJobPresent()
        {
            if (this.currentImportJob == null)
            {
                // The directory must exist before CreateImportOrder receives its full path, which
                // is why it is created first.
                var targetDirectory = this.Owner.WorkingDirectory;
                if (!targetDirectory.ExtractedDataDirectory.Exists)
                {
                    targetDirectory.ExtractedDataDirectory.Create();
                }

                this.currentImportJob = this.ComponentReference.CreateImportOrder(targetDirectory.ExtractedDataDirectory.FullName);
            }
        }

        /// <summary>
        /// Created on first use by EnsureImportJobPresent and shared by every Import method and
        /// StartImport.
        /// </summary>
        private BuildDataImporter.IImportOrder currentImportJob;
    }
}
