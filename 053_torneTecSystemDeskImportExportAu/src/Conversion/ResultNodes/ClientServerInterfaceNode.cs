namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes {
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

    internal class ClientServerInterfaceNode : InterfaceNode {
        #region properties

        /// <summary>
        /// The result is null if the entity is of a different type.
        /// </summary>
        internal ClientServerInterfaceType ThisInterface { get { return this.Entity as ClientServerInterfaceType; } }

        #endregion

        #region constructors

        /// <summary>
        /// Constructs a client server interface node.
        /// </summary>
        /// <param name="entity">The client server interface instance.</param>
        /// <param name="fileName">The file where the element was found.</param>
        internal ClientServerInterfaceNode(ClientServerInterfaceType entity, string fileName)
            : base(entity, fileName) {

            this.Visible = true;

        }

        #endregion

        #region public and internal API

        /// <summary>
        /// Add the client server interface entity to the project.<br/>
        /// This works only if the target has been configured, else the element remains at its default location in the model.
        /// </summary>
        /// <param name="distributor">The distributor instance that handles the conversion process.</param>        
        protected override void AddEntityToProject(ArDistributor distributor) {
            // The folder comes from the target and the node name, and is created when it is
            // missing.
            LibraryFolder libraryFolder = distributor.CreateOrGetFolder(this.TargetInProject, this.Name);
            int index;
            // The out index is not used, and the result of TryAdd is not checked.
            libraryFolder.TryAddClientServerInterfaceType((ClientServerInterfaceType)this.Entity, out index);
        }

        #endregion
    }
}
