using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using torneTec.Common;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using ErrorHandlingEnum = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum;
using KindOfCopy = torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Change notifications raised for the inherited SoftwareComponent properties are also raised
    /// under the Composition-named properties that wrap them.
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("CompositionLibraryReference", "SoftwareComponentLibraryReference")]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("CompositionEntityType", "SoftwareComponentEntityType")]
    [Serializable()]
    public  class CompositionPart :
        SoftwareComponentPart, 
        ICompositionPart
    {
        #region property names
        /// <summary>
        /// These keys name the Gui properties, not the plain ones, so that error text is filed
        /// under the property an editor is bound to.
        /// </summary>
        private const string AdapterComponentsPropertyName = "AdapterComponentsGui";
        private const string AdapterSoftwareComponentsPropertyName = "AdapterSoftwareComponentsGui";
        private const string AssemblyConnectionsPropertyName = "AssemblyConnectionsGui";
        private const string AtomicSoftwareComponentsPropertyName = "AtomicSoftwareComponentsGui";
        private const string ComponentsPropertyName = "ComponentsGui";
        private const string CompositionEntityTypePropertyName = "CompositionEntityTypeGui";
        private const string CompositionLibraryReferencePropertyName = "CompositionLibraryReferenceGui";
        private const string CompositionsPropertyName = "CompositionsGui";
        private const string CompositionTypeDiagramsPropertyName = "CompositionTypeDiagramsGui";
        private const string DelegationConnectionsPropertyName = "DelegationConnectionsGui";
        private const string DelegationPortsPropertyName = "DelegationPortsGui";
        private const string ReadOnlyAssemblyPortListPropertyName = "ReadOnlyAssemblyPortListGui";
        private const string ReadOnlyDelegationPortListPropertyName = "ReadOnlyDelegationPortListGui";
        private const string SelectorSoftwareComponentsPropertyName = "SelectorSoftwareComponentsGui";
        private const string SoftwareComponentsPropertyName = "SoftwareComponentsGui";
        #endregion

        #region Properties
        /// <summary>
        /// The default icon of this entity type
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        public static Image DefaultEntityIcon
        {
            // The default icon is shared by all instances and does not depend on any instance
            // state.
            get { return CompositionInformation.DefaultIcon.Value; }
        }

        #endregion

        #region static methods

        /// <summary>
        /// The default type of this entity type
        /// </summary>
        private static CompositionType DefaultType(CompositionType owner)
        {
            // The owner is used only to pick a free name. The new type itself gets a null second
            // argument.
            return DefaultType(DefaultName(owner));
        }

        /// <summary>
        /// The default type of this entity type
        /// </summary>
        private static CompositionType DefaultType(string name)
        {
            return new CompositionType(name, null);
        }

        /// <summary>
        /// The default name of this entity type
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// The default name of this entity type
        /// </summary>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            // Name generation is delegated to the namespace, with a null proposal falling back to
            // the prefix alone.
            return Namespace.CreateNewDefaultName(
                owner,
                Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.CompositionPrefix,
                proposalName);
        }
        #endregion

        #region contructor

        /// <summary>
        /// The default name is unique within the owner and uses the composition prefix.
        /// </summary>
        internal CompositionPart(CompositionType owner)
            : this(DefaultName(owner), owner)
        { }
        
        /// <summary>
        /// A new CompositionType is created that carries the same name as the part, and no library
        /// reference is set.
        /// </summary>
        internal CompositionPart(string name, CompositionType owner)
            : this(DefaultType(name), null, name, owner)
        { }

        /// <summary>
        /// The library reference must not be null, because its Name seeds the proposed default
        /// name. The entity type passed on is null here.
        /// </summary>
        internal CompositionPart(CompositionType libraryReference, CompositionType owner)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        { }

        /// <summary>
        /// Every construction path ends here, so InitializeByConstructor runs once per instance.
        /// </summary>
        protected CompositionPart(CompositionType entityType,
                                  CompositionType libraryReference,
                                  string name,
                                  CompositionType owner)
            : base(entityType, libraryReference, name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// The entity type must not be null, because the part takes its name directly from the
        /// type's Name.
        /// </summary>
        internal CompositionPart(CompositionType entityType,
            CompositionType libraryReference,
            CompositionType owner)
            : base(entityType, libraryReference, entityType.Name, owner)
        {
            InitializeByConstructor();
        }

        #endregion contructor

        #region User defined methods

        /// <summary>
        /// This method returns all assembly connections between the provided softwareComponent and port.
        /// If no softwareComponent Reference / port reference is set, all assembly connections of this composition will be returned.
        /// Incorrect assembly connections will not be included in the result.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software component.</param>
        /// <returns>A generic List of CompositionType.AssemblyConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public List<AssemblyConnection> GetAssemblyConnections(ObjectReference port, ObjectReference softwareComponent)
        {
            // Connection queries are answered entirely by the composition type. They throw if that
            // type is unavailable, because the getter it uses checks in Nothing mode.
            return this.CompositionEntityType.GetAssemblyConnections(port, softwareComponent);
        }

        /// <summary>
        /// This method returns all assembly connections between the provided softwareComponent and port.
        /// If no softwareComponent Reference / port reference is set, all assembly connections of this composition will be returned.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software component.</param>
        /// <param name="includeIncorrectConnections">Specifies if the returned result will contain incorrect connections.</param>
        /// <returns>A generic List of CompositionType.AssemblyConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "2#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public List<AssemblyConnection> GetAssemblyConnections(ObjectReference port, ObjectReference softwareComponent, bool includeIncorrectConnections)
        {
            return this.CompositionEntityType.GetAssemblyConnections(port, softwareComponent, includeIncorrectConnections);
        }
        
        /// <summary>
        /// This method returns all assembly connections of this composition
        /// </summary>
        /// <returns>A generic List of CompositionType.AssemblyConnectionPart objects.</returns>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList GetAssemblyConnections()
        {
            // This returns the type's live list, not a filtered copy, so entries considered
            // incorrect are included.
            return this.CompositionEntityType.AssemblyConnections;
        }
        
        /// <summary>
        /// This method returns all delegation connections of the provided port. If no port reference is set,
        /// all delegation connections of this composition will be returned.
        /// Incorrect delegation connections will not be included in the result.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <returns>A generic List of CompositionType.DelegationConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port)
        {
            return this.CompositionEntityType.GetDelegationConnections(port);
        }
        
        /// <summary>
        /// This method returns all delegation connections of the provided port. If no port reference is set,
        /// all delegation connections of this composition will be returned.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="includeIncorrectConnections">Specifies if the returned result will contain incorrect connections.</param>
        /// <returns>A generic List of CompositionType.DelegationConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, bool includeIncorrectConnections)
        {
            return this.CompositionEntityType.GetDelegationConnections(port, includeIncorrectConnections);
        }

        /// <summary>
        /// This method returns all delegation connections of this composition
        /// </summary>
        /// <returns>A generic List of CompositionType.DelegationConnectionPart objects.</returns>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList GetDelegationConnections()
        {
            return this.CompositionEntityType.DelegationConnections;
        }
        
        /// <summary>
        /// This method returns all delegation connections of the provided port, softwareComponent.
        /// Incorrect delegation connections will not be included in the result.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software softwareComponent.</param>
        /// <returns>A generic List of CompositionType.DelegationConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "2#")]
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, ObjectReference softwareComponent)
        {
            return this.CompositionEntityType.GetDelegationConnections(port, softwareComponent);
        }

        /// <summary>
        /// This method returns all delegation connections of the provided port, softwareComponent.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software softwareComponent.</param>
        /// <param name="includeIncorrectConnections">Specifies if the returned result will contain incorrect connections.</param>
        /// <returns>A generic List of CompositionType.DelegationConnectionPart objects.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "2#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "3#")]
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, ObjectReference softwareComponent, bool includeIncorrectConnections)
        {
            return this.CompositionEntityType.GetDelegationConnections(port, softwareComponent, includeIncorrectConnections);
        }
        
        /// <summary>
        /// This method checks if the port is used by at least one connection. If no port reference is set,
        /// false will always be returned.
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <returns>Returns True if the port is used in at least one connection.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public bool IsPortUsedInConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            // Both the port and the software component are passed on, so the answer is limited to
            // connections on that component's port.
            return this.CompositionEntityType.IsPortUsedInConnection(port, softwareComponent);
        }

        /// <summary>
        /// This method checks if the port is used by at least one connection. If no port reference is set,
        /// false will always be returned. In contrast to IsPortUsedInConnection(port, softwareComponent), this method
        /// is independent from the software software component
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <returns>Returns True if the port is used in at least one connection.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public bool IsPortUsedInConnection(NamedObjectReference port)
        {
            // This variant ignores which component owns the port.
            return this.CompositionEntityType.IsPortUsedInConnection(port);
        }

        /// <summary>
        /// This method checks if the port is used by at least one assembly connection. If no port reference is set,
        /// false will always be returned. 
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software component.</param>
        /// <returns>Returns True if the port is used in at least one assembly connection.</returns>            
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public bool IsPortUsedInAssemblyConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            return this.CompositionEntityType.IsPortUsedInAssemblyConnection(port, softwareComponent);
        }

        /// <summary>
        /// This method checks if the port is used by at least one delegation connection. If no port reference is set,
        /// false will always be returned. 
        /// </summary>
        /// <param name="port">The object reference which specifies the port.</param>
        /// <param name="softwareComponent">The object reference which specifies the software comonent.</param>
        /// <returns>Returns True if the port is used in at least one assembly connection.</returns>           
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "1#")]
        public bool IsPortUsedInDelegationConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            return this.CompositionEntityType.IsPortUsedInDelegationConnection(port, softwareComponent);
        }

        #endregion User defined methods

        /// <summary>
        /// Default names for this entity always come from the composition prefix, whatever the
        /// namespace context.
        /// </summary>
        protected override String CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        /// <summary>
        /// Returns the Gui/Icon information of this entity type and all subsetted or composited entities
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
        {
            get
            {
                // The composition icons are added to the inherited set, so the dictionary also
                // covers the base entity's images.
                return base.EntityImages.AddRange(CompositionInformation.AllIcons);
            }
        }

        /// <summary>
        /// Returns the default icon information of this entity type
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return CompositionInformation.DefaultIcon;
            }
        }
        #region ORType Contructor
        public CompositionPart(ORInitialize init)
             : base(init)
        {
        }

        #endregion

        #region Copy Constructors/ShallowCopy/DeepCopy
        /// <summary>
        /// Copy Constructor
        /// </summary>
        protected CompositionPart(CompositionPart source, KindOfCopy copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only ShallowCopy and DeepCopy are valid. Any other CopyKind value fails construction
            // with an ArgumentException.
            switch (copyKind)
            {
                case (torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy):
                case (torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy):
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #region special properties
        ///<summary>
        ///Gets specialized AdapterComponents 
        ///</summary>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> AdapterComponents
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> result;
                this.TryGetAdapterComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AdapterSoftwareComponents 
        ///</summary>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList AdapterSoftwareComponents
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList result;
                this.TryGetAdapterSoftwareComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AdapterSoftwareComponentsGui 
        ///</summary>
        [Category("Content")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList AdapterSoftwareComponentsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList result;
                // SetMessageText mode records why the value is missing, under the Gui property
                // key, for editor display.
                this.TryGetAdapterSoftwareComponents(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AssemblyConnections 
        ///</summary>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList AssemblyConnections
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList result;
                this.TryGetAssemblyConnections(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AssemblyConnectionsGui 
        ///</summary>
        [Category("Content")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList AssemblyConnectionsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList result;
                this.TryGetAssemblyConnections(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AtomicSoftwareComponents 
        ///</summary>
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList AtomicSoftwareComponents
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList result;
                this.TryGetAtomicSoftwareComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        ///<summary>
        ///Gets specialized AtomicSoftwareComponentsGui 
        ///</summary>
        [Category("Content")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList AtomicSoftwareComponentsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList result;
                this.TryGetAtomicSoftwareComponents(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }

        ///<summary>
        ///Checks if AdapterComponents will return a correct (!= null) value
        ///</summary>
        private bool CheckAdapterComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The composition type is checked with the same error handling and message containers,
            // so a failure there is reported once and short-circuits this check.
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            // This is a second guard for the case where the type check passed yet the getter still
            // yields null.
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        // In exception mode this case throws rather than returning false.
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("AdapterComponents", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        // In property error mode, the resource format receives the plain property
                        // name, while the text is filed under the Gui key.
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AdapterComponents");
                        this.PropertyErrorMessages.Append(CompositionPart.AdapterComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    // Any other mode records no text and just returns false.
                    default:
                        break;
                }

                // Only the first container, if one was passed, receives the structured message.
                // Additional containers are ignored.
                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("AdapterComponents", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if AdapterSoftwareComponents will return a correct (!= null) value
        ///</summary>
        private bool CheckAdapterSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("AdapterSoftwareComponents", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AdapterSoftwareComponents");
                        this.PropertyErrorMessages.Append(CompositionPart.AdapterSoftwareComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("AdapterSoftwareComponents", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if AssemblyConnections will return a correct (!= null) value
        ///</summary>
        private bool CheckAssemblyConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("AssemblyConnections", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AssemblyConnections");
                        this.PropertyErrorMessages.Append(CompositionPart.AssemblyConnectionsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("AssemblyConnections", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if AtomicSoftwareComponents will return a correct (!= null) value
        ///</summary>
        private bool CheckAtomicSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("AtomicSoftwareComponents", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AtomicSoftwareComponents");
                        this.PropertyErrorMessages.Append(CompositionPart.AtomicSoftwareComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("AtomicSoftwareComponents", "CompositionEntityType"));
                }
            }

            return result;
        }
        #endregion
        #endregion

        #region methods for special properties
        ///<summary>
        ///Checks if Components will return a correct (!= null) value
        ///</summary>
        private bool CheckComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {    
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Components", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Components");
                        this.PropertyErrorMessages.Append(CompositionPart.ComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Components", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if Compositions will return a correct (!= null) value
        ///</summary>
        private bool CheckCompositions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {    
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Compositions", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Compositions");
                        this.PropertyErrorMessages.Append(CompositionPart.CompositionsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Compositions", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if CompositionTypeDiagrams will return a correct (!= null) value
        ///</summary>
        private bool CheckCompositionTypeDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {    
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("CompositionTypeDiagrams", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "CompositionTypeDiagrams");
                        this.PropertyErrorMessages.Append(CompositionPart.CompositionTypeDiagramsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("CompositionTypeDiagrams", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if DelegationConnections will return a correct (!= null) value
        ///</summary>
        private bool CheckDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {    
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("DelegationConnections", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DelegationConnections");
                        this.PropertyErrorMessages.Append(CompositionPart.DelegationConnectionsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("DelegationConnections", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if DelegationPorts will return a correct (!= null) value
        ///</summary>
        private bool CheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {    
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("DelegationPorts", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DelegationPorts");
                        this.PropertyErrorMessages.Append(CompositionPart.DelegationPortsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("DelegationPorts", "CompositionEntityType"));
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if AdapterComponents is correct 
        ///</summary>
        internal bool CheckGetAdapterComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The earlier message for this property is removed before rechecking. Without this,
            // Append would pile up text from repeated checks.
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.AdapterComponentsPropertyName);
            }
            
            // The local check confirms the composition type is available before the type's own
            // check is called on it.
            bool result = this.CheckAdapterComponents(errorHandling, messages);
            if (result)
            {
                // When the composition type rejects the property, its IDataErrorInfo text for the
                // same key is copied here, so the part shows the type's reason.
                result = result && this.CompositionEntityType.CheckGetAdapterComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.AdapterComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.AdapterComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if AdapterComponents is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetAdapterComponents(params EntityMessageContainer[] messages)
        {
            // The public overload always uses ThrowException, so failures surface as exceptions
            // rather than as message text.
            return this.CheckGetAdapterComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if AdapterSoftwareComponents is correct 
        ///</summary>
        internal bool CheckGetAdapterSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.AdapterSoftwareComponentsPropertyName);
            }
            
            bool result = this.CheckAdapterSoftwareComponents(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetAdapterSoftwareComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.AdapterSoftwareComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.AdapterSoftwareComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if AdapterSoftwareComponents is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetAdapterSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAdapterSoftwareComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if AssemblyConnections is correct 
        ///</summary>
        internal bool CheckGetAssemblyConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.AssemblyConnectionsPropertyName);
            }
            
            bool result = this.CheckAssemblyConnections(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetAssemblyConnections(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.AssemblyConnectionsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.AssemblyConnectionsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if AssemblyConnections is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetAssemblyConnections(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAssemblyConnections(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if AtomicSoftwareComponents is correct 
        ///</summary>
        internal bool CheckGetAtomicSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.AtomicSoftwareComponentsPropertyName);
            }
            
            bool result = this.CheckAtomicSoftwareComponents(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetAtomicSoftwareComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.AtomicSoftwareComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.AtomicSoftwareComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if AtomicSoftwareComponents is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetAtomicSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        #endregion
        #region methods for special properties
        ///<summary>
        ///Checks if Components is correct 
        ///</summary>
        internal bool CheckGetComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.ComponentsPropertyName);
            }
            
            bool result = this.CheckComponents(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.ComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.ComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if Components is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComponents(ErrorHandlingEnum.ThrowException, messages);
        }

        ///<summary>
        ///Checks if CompositionEntityType is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetCompositionEntityType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionEntityType(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if CompositionEntityType is correct (!= null) 
        ///</summary>
        internal bool CheckGetCompositionEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                // Stale text from an earlier check is cleared first, so the editor shows only the
                // outcome of this run.
                this.PropertyErrorMessages.Remove(CompositionPart.CompositionEntityTypePropertyName);
            }
            
            // The inherited SoftwareComponentEntityType check runs first. The subsetted check,
            // which requires that value to be a CompositionType, runs only if the inherited check
            // passes.
            bool result = this.CheckGetSoftwareComponentEntityType(errorHandling, messages);
            result = result && this.InternalCheckGetCompositionEntityType(errorHandling, messages);
            
            return result;
        }
        
        ///<summary>
        ///Checks if CompositionLibraryReference is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetCompositionLibraryReference(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionLibraryReference(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if CompositionLibraryReference is correct 
        ///</summary>
        internal bool CheckGetCompositionLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.CompositionLibraryReferencePropertyName);
            }
            
            // The library reference has no check of its own beyond the inherited
            // SoftwareComponentLibraryReference check.
            bool result = this.CheckGetSoftwareComponentLibraryReference(errorHandling, messages);
            
            return result;
        }

        ///<summary>
        ///Checks if Compositions is correct 
        ///</summary>
        internal bool CheckGetCompositions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.CompositionsPropertyName);
            }
            
            bool result = this.CheckCompositions(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetCompositions(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.CompositionsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.CompositionsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if Compositions is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetCompositions(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositions(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if CompositionTypeDiagrams is correct 
        ///</summary>
        internal bool CheckGetCompositionTypeDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.CompositionTypeDiagramsPropertyName);
            }
            
            bool result = this.CheckCompositionTypeDiagrams(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetCompositionTypeDiagrams(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.CompositionTypeDiagramsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.CompositionTypeDiagramsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if CompositionTypeDiagrams is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetCompositionTypeDiagrams(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionTypeDiagrams(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if DelegationConnections is correct 
        ///</summary>
        internal bool CheckGetDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.DelegationConnectionsPropertyName);
            }
            
            bool result = this.CheckDelegationConnections(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetDelegationConnections(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.DelegationConnectionsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.DelegationConnectionsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if DelegationConnections is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetDelegationConnections(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationConnections(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if DelegationPorts is correct 
        ///</summary>
        internal bool CheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.DelegationPortsPropertyName);
            }
            
            bool result = this.CheckDelegationPorts(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetDelegationPorts(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.DelegationPortsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.DelegationPortsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if DelegationPorts is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetDelegationPorts(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationPorts(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if ReadOnlyAssemblyPortList is correct 
        ///</summary>
        internal bool CheckGetReadOnlyAssemblyPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.ReadOnlyAssemblyPortListPropertyName);
            }
            
            bool result = this.CheckReadOnlyAssemblyPortList(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetReadOnlyAssemblyPortList(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.ReadOnlyAssemblyPortListPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.ReadOnlyAssemblyPortListPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if ReadOnlyAssemblyPortList is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetReadOnlyAssemblyPortList(params EntityMessageContainer[] messages)
        {
            return this.CheckGetReadOnlyAssemblyPortList(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if ReadOnlyDelegationPortList is correct 
        ///</summary>
        internal bool CheckGetReadOnlyDelegationPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.ReadOnlyDelegationPortListPropertyName);
            }
            
            bool result = this.CheckReadOnlyDelegationPortList(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetReadOnlyDelegationPortList(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.ReadOnlyDelegationPortListPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.ReadOnlyDelegationPortListPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if ReadOnlyDelegationPortList is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetReadOnlyDelegationPortList(params EntityMessageContainer[] messages)
        {
            return this.CheckGetReadOnlyDelegationPortList(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if SelectorSoftwareComponents is correct 
        ///</summary>
        internal bool CheckGetSelectorSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.SelectorSoftwareComponentsPropertyName);
            }
            
            bool result = this.CheckSelectorSoftwareComponents(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetSelectorSoftwareComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.SelectorSoftwareComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.SelectorSoftwareComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if SelectorSoftwareComponents is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetSelectorSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSelectorSoftwareComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if SoftwareComponents is correct 
        ///</summary>
        internal bool CheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetMessageText)
            {
                this.PropertyErrorMessages.Remove(CompositionPart.SoftwareComponentsPropertyName);
            }
            
            bool result = this.CheckSoftwareComponents(errorHandling, messages);
            if (result)
            {
                result = result && this.CompositionEntityType.CheckGetSoftwareComponents(errorHandling, messages);
                if (!result && (errorHandling == ErrorHandlingEnum.SetMessageText))
                {
                    this.PropertyErrorMessages.Append(CompositionPart.SoftwareComponentsPropertyName,
                            ((IDataErrorInfo)this.CompositionEntityType)[CompositionPart.SoftwareComponentsPropertyName]);
                }
            }

            return result;
        }

        ///<summary>
        ///Checks if SoftwareComponents is correct (!= null). This method throws always an exception in case of error.
        ///</summary>
        public bool CheckGetSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSoftwareComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///Checks if ReadOnlyAssemblyPortList will return a correct (!= null) value
        ///</summary>
        private bool CheckReadOnlyAssemblyPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ReadOnlyAssemblyPortList", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ReadOnlyAssemblyPortList");
                        this.PropertyErrorMessages.Append(CompositionPart.ReadOnlyAssemblyPortListPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("ReadOnlyAssemblyPortList", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if ReadOnlyDelegationPortList will return a correct (!= null) value
        ///</summary>
        private bool CheckReadOnlyDelegationPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ReadOnlyDelegationPortList", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ReadOnlyDelegationPortList");
                        this.PropertyErrorMessages.Append(CompositionPart.ReadOnlyDelegationPortListPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("ReadOnlyDelegationPortList", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if SelectorSoftwareComponents will return a correct (!= null) value
        ///</summary>
        private bool CheckSelectorSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("SelectorSoftwareComponents", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SelectorSoftwareComponents");
                        this.PropertyErrorMessages.Append(CompositionPart.SelectorSoftwareComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("SelectorSoftwareComponents", "CompositionEntityType"));
                }
            }

            return result;
        }
        
        ///<summary>
        ///Checks if SoftwareComponents will return a correct (!= null) value
        ///</summary>
        private bool CheckSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetCompositionEntityType(errorHandling, messages) ;
            if (result && (CompositionEntityType == null))
            {
                result = false;
                String adaptedPropertyErrorString;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("SoftwareComponents", "CompositionEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        adaptedPropertyErrorString = string.Format(Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SoftwareComponents");
                        this.PropertyErrorMessages.Append(CompositionPart.SoftwareComponentsPropertyName, adaptedPropertyErrorString);
                        break;
                    default:
                        break;
                }

                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("SoftwareComponents", "CompositionEntityType"));
                }
            }

            return result;
        }
        #endregion
        #region property pattern
        /// <summary>
        /// This is the getter for the "Components" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> Components
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> result;
                // The plain getters use Nothing mode and record no editor message. The matching
                // Gui getters use SetMessageText so that failures appear in the editor.
                this.TryGetComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "CompositionEntityType" property.
        /// </summary>
        [Category("Debug")]
        
        public CompositionType CompositionEntityType
        {
            get
            {
                CompositionType result;
                this.TryGetCompositionEntityType(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "CompositionLibraryReference" property.
        /// </summary>
        [Category("Debug")]
        
        public ObjectReference CompositionLibraryReference
        {
            get
            {
                ObjectReference result;
                this.TryGetCompositionLibraryReference(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the Target property getter for the "CompositionLibraryReference" objectref property.
        /// </summary>
        [Category("Debug")]
        
        public CompositionType CompositionLibraryReferenceTarget
        {
            get
            {
                ObjectReference specializedResult;
                this.TryGetCompositionLibraryReference(out specializedResult, ErrorHandlingEnum.Nothing);
                // A target that is not a CompositionType yields null rather than an exception.
                return (specializedResult.Target as CompositionType);
            }
        }
        /// <summary>
        /// This is the getter for the "Compositions" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList Compositions
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList result;
                this.TryGetCompositions(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "CompositionsGui" property.
        /// </summary>
        [Category("Content")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList CompositionsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList result;
                this.TryGetCompositions(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "CompositionTypeDiagrams" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagrams
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList result;
                this.TryGetCompositionTypeDiagrams(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "CompositionTypeDiagramsGui" property.
        /// </summary>
        [Category("Content")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagramsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList result;
                this.TryGetCompositionTypeDiagrams(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        /// <summary>
        /// Custom DeepCopy implementation
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to their clones, so an entity reached twice in one
            // deep copy is cloned once and shared references or cycles stay intact.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The copy constructor accepts DeepCopy and registers nothing itself. The clone is
                // completed by the ORMapper initialization path, the same path used for loaded
                // entities.
                CompositionPart clone = new CompositionPart(this, KindOfCopy.DeepCopy, copyProtocol);
                clone.InitializeByORMapper();
                return clone;
            }
        }
        
        /// <summary>
        /// This is the getter for the "DelegationConnections" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList DelegationConnections
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList result;
                this.TryGetDelegationConnections(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "DelegationConnectionsGui" property.
        /// </summary>
        [Category("Content")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList DelegationConnectionsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList result;
                this.TryGetDelegationConnections(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "DelegationPorts" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList DelegationPorts
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList result;
                this.TryGetDelegationPorts(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "DelegationPortsGui" property.
        /// </summary>
        [Category("Content")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList DelegationPortsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList result;
                this.TryGetDelegationPorts(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }

        /// <summary>
        /// This is the getter for the "AdapterComponents" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> GetAdapterComponents()
        {
            return (this.CompositionEntityType.AdapterComponents);
        }
        
        /// <summary>
        /// This is the getter for the "AdapterSoftwareComponents" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList GetAdapterSoftwareComponents()
        {
            return (this.CompositionEntityType.AdapterSoftwareComponents);
        }
        
        /// <summary>
        /// This is the getter for the "AtomicSoftwareComponents" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList GetAtomicSoftwareComponents()
        {
            return (this.CompositionEntityType.AtomicSoftwareComponents);
        }

        /// <summary>
        /// This is the getter for the "Components" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> GetComponents()
        {
            return (this.CompositionEntityType.Components);
        }
        
        /// <summary>
        /// This is the getter for the "CompositionEntityType" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType GetCompositionEntityType()
        {
            // The explicit cast throws if the inherited type is not a CompositionType. Callers
            // reach it only after InternalCheckGetCompositionEntityType has passed.
            return (CompositionType)(this.SoftwareComponentEntityType);
        }
        
        /// <summary>
        /// This is the getter for the "CompositionLibraryReference" property.
        /// </summary>
        private ObjectReference GetCompositionLibraryReference()
        {
            return this.SoftwareComponentLibraryReference;
        }
        
        /// <summary>
        /// This is the getter for the "Compositions" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList GetCompositions()
        {
            return (this.CompositionEntityType.Compositions);
        }
        
        /// <summary>
        /// This is the getter for the "CompositionTypeDiagrams" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList GetCompositionTypeDiagrams()
        {
            return (this.CompositionEntityType.CompositionTypeDiagrams);
        }
        
        /// <summary>
        /// This is the getter for the "DelegationPorts" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList GetDelegationPorts()
        {
            return (this.CompositionEntityType.DelegationPorts);
        }
        
        /// <summary>
        /// This is the getter for the "ReadOnlyAssemblyPortList" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.AssemblyPortPart> GetReadOnlyAssemblyPortList()
        {
            return (this.CompositionEntityType.ReadOnlyAssemblyPortList);
        }
        
        /// <summary>
        /// This is the getter for the "ReadOnlyDelegationPortList" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.DelegationPortPart> GetReadOnlyDelegationPortList()
        {
            return (this.CompositionEntityType.ReadOnlyDelegationPortList);
        }
        
        /// <summary>
        /// This is the getter for the "SelectorSoftwareComponents" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList GetSelectorSoftwareComponents()
        {
            return (this.CompositionEntityType.SelectorSoftwareComponents);
        }
        
        /// <summary>
        /// This is the getter for the "SoftwareComponents" property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> GetSoftwareComponents()
        {
            return (this.CompositionEntityType.SoftwareComponents);
        }
        /// <summary>
        /// initializes fields and associations with default values
        /// </summary>
        private void InitializeByConstructor()
        {
            // The exact-type test keeps this setup from running twice. A subclass runs it from its
            // own constructor once the subclass is fully built.
            if (GetType() == typeof(CompositionPart))
            {
                InitializeSubsettedRolls();
            }
            // The part is made persistent only after its subsetted roles are initialized, and only
            // for the exact type, so a subclass decides for itself when it becomes persistent.
            if (GetType() == typeof(CompositionPart)) MakePersistent();
        }
        /// <summary>
        /// initializes fields and associations with default values
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Base initialization runs first because the subsetted roles set up below build on
            // inherited state.
            base.InitializeByORMapper();
            if (GetType() == typeof(CompositionPart))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// This is the internal checking method of the "CompositionEntityType" property.
        /// </summary>
        internal bool InternalCheckGetCompositionEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This checks that the inherited SoftwareComponentEntityType can be treated as a
            // CompositionType and reports it under the CompositionEntityType name.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<CompositionType>(SoftwareComponentEntityType, "SoftwareComponentEntityType", "CompositionEntityType", this, errorHandling, messages);
        }


        /// <summary>
        ///	Prepares the WrapperItemCollection for providing PropertyChanged event forwarding
        ///	for subsetted properties, if necessary
        /// </summary>
        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<EntityBase.PropertyEventWrapperItem> resultList = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // Forwarding entries are added only when the composition type is available.
                // Otherwise only the inherited entries are returned.
                if (this.CheckGetCompositionEntityType())
                {
                    // Source and target property names are identical, so a change on the type is
                    // re-raised under the same name on this part.
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "AdapterComponents", "AdapterComponents"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "AdapterSoftwareComponents", "AdapterSoftwareComponents"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "AssemblyConnections", "AssemblyConnections"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "AtomicSoftwareComponents", "AtomicSoftwareComponents"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "Components", "Components"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "Compositions", "Compositions"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "CompositionTypeDiagrams", "CompositionTypeDiagrams"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "DelegationConnections", "DelegationConnections"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "DelegationPorts", "DelegationPorts"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "ReadOnlyAssemblyPortList", "ReadOnlyAssemblyPortList"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "ReadOnlyDelegationPortList", "ReadOnlyDelegationPortList"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "SelectorSoftwareComponents", "SelectorSoftwareComponents"));
                    resultList.Add(new EntityBase.PropertyEventWrapperItem(this.CompositionEntityType, "SoftwareComponents", "SoftwareComponents"));
                }
                return resultList;
            }
        }
        
        /// <summary>
        /// This is the getter for the "ReadOnlyAssemblyPortList" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.AssemblyPortPart> ReadOnlyAssemblyPortList
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.AssemblyPortPart> result;
                this.TryGetReadOnlyAssemblyPortList(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "ReadOnlyDelegationPortList" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.DelegationPortPart> ReadOnlyDelegationPortList
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.DelegationPortPart> result;
                this.TryGetReadOnlyDelegationPortList(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "SelectorSoftwareComponents" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList SelectorSoftwareComponents
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList result;
                this.TryGetSelectorSoftwareComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        
        /// <summary>
        /// This is the getter for the "SelectorSoftwareComponentsGui" property.
        /// </summary>
        [Category("Content")]
        
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList SelectorSoftwareComponentsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList result;
                this.TryGetSelectorSoftwareComponents(out result, ErrorHandlingEnum.SetMessageText);
                return result;
            }
        }
        /// <summary>
        /// Custom ShallowCopy implementation
        /// </summary>
        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol. InitializeShallowCopy then finishes the copy
            // from this source.
            CompositionPart copy = new CompositionPart(this, KindOfCopy.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion property pattern
        #region property pattern
        /// <summary>
        /// This is the getter for the "SoftwareComponents" property.
        /// </summary>
        [Category("Debug")]
        
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> SoftwareComponents
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> result;
                this.TryGetSoftwareComponents(out result, ErrorHandlingEnum.Nothing);
                return result;
            }
        }
        #endregion property pattern
        #region interface
        #region methods for special properties
        ///<summary>
        ///This is the getter for  the "AdapterComponents" property that provides direct access to the value.
        ///</summary>
        private bool TryGetAdapterComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // On failure the out value is null and the result is false, unless the chosen error
            // handling throws first.
            bool resultValue = true;
            if (this.CheckGetAdapterComponents(errorHandling, messages))
            {
                value = this.GetAdapterComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "AdapterComponents" property that provides direct access to the value.
        ///</summary>
        public bool TryGetAdapterComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            // The public TryGet overloads fix error handling to ThrowException.
            return this.TryGetAdapterComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "AdapterSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        private bool TryGetAdapterSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetAdapterSoftwareComponents(errorHandling, messages))
            {
                value = this.GetAdapterSoftwareComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "AdapterSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        public bool TryGetAdapterSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AdapterSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAdapterSoftwareComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "AssemblyConnections" property that provides direct access to the value.
        ///</summary>
        private bool TryGetAssemblyConnections(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetAssemblyConnections(errorHandling, messages))
            {
                value = this.GetAssemblyConnections();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "AssemblyConnections" property that provides direct access to the value.
        ///</summary>
        public bool TryGetAssemblyConnections(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAssemblyConnections(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "AtomicSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        private bool TryGetAtomicSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetAtomicSoftwareComponents(errorHandling, messages))
            {
                value = this.GetAtomicSoftwareComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "AtomicSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        public bool TryGetAtomicSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AtomicSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        #endregion
        #region methods for special properties
        ///<summary>
        ///This is the getter for  the "Components" property that provides direct access to the value.
        ///</summary>
        private bool TryGetComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetComponents(errorHandling, messages))
            {
                value = this.GetComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "Components" property that provides direct access to the value.
        ///</summary>
        public bool TryGetComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionEntityType" property that provides direct access to the value.
        ///</summary>
        private bool TryGetCompositionEntityType(out Entities.SoftwareSystems.SoftwareComponent.CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetCompositionEntityType(errorHandling, messages))
            {
                value = this.GetCompositionEntityType();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionEntityType" property that provides direct access to the value.
        ///</summary>
        public bool TryGetCompositionEntityType(out Entities.SoftwareSystems.SoftwareComponent.CompositionType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionEntityType(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionLibraryReference" property that provides direct access to the value.
        ///</summary>
        private bool TryGetCompositionLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetCompositionLibraryReference(errorHandling, messages))
            {
                value = this.GetCompositionLibraryReference();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionLibraryReference" property that provides direct access to the value.
        ///</summary>
        public bool TryGetCompositionLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionLibraryReference(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "Compositions" property that provides direct access to the value.
        ///</summary>
        private bool TryGetCompositions(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetCompositions(errorHandling, messages))
            {
                value = this.GetCompositions();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "Compositions" property that provides direct access to the value.
        ///</summary>
        public bool TryGetCompositions(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.CompositionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositions(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionTypeDiagrams" property that provides direct access to the value.
        ///</summary>
        private bool TryGetCompositionTypeDiagrams(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetCompositionTypeDiagrams(errorHandling, messages))
            {
                value = this.GetCompositionTypeDiagrams();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "CompositionTypeDiagrams" property that provides direct access to the value.
        ///</summary>
        public bool TryGetCompositionTypeDiagrams(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionTypeDiagrams(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "DelegationConnections" property that provides direct access to the value.
        ///</summary>
        private bool TryGetDelegationConnections(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetDelegationConnections(errorHandling, messages))
            {
                value = this.GetDelegationConnections();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "DelegationConnections" property that provides direct access to the value.
        ///</summary>
        public bool TryGetDelegationConnections(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.DelegationConnectionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationConnections(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "DelegationPorts" property that provides direct access to the value.
        ///</summary>
        private bool TryGetDelegationPorts(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetDelegationPorts(errorHandling, messages))
            {
                value = this.GetDelegationPorts();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "DelegationPorts" property that provides direct access to the value.
        ///</summary>
        public bool TryGetDelegationPorts(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IDelegationPortList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationPorts(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "ReadOnlyAssemblyPortList" property that provides direct access to the value.
        ///</summary>
        private bool TryGetReadOnlyAssemblyPortList(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.AssemblyPortPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetReadOnlyAssemblyPortList(errorHandling, messages))
            {
                value = this.GetReadOnlyAssemblyPortList();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "ReadOnlyAssemblyPortList" property that provides direct access to the value.
        ///</summary>
        public bool TryGetReadOnlyAssemblyPortList(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.AssemblyPortPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetReadOnlyAssemblyPortList(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "ReadOnlyDelegationPortList" property that provides direct access to the value.
        ///</summary>
        private bool TryGetReadOnlyDelegationPortList(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.DelegationPortPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetReadOnlyDelegationPortList(errorHandling, messages))
            {
                value = this.GetReadOnlyDelegationPortList();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "ReadOnlyDelegationPortList" property that provides direct access to the value.
        ///</summary>
        public bool TryGetReadOnlyDelegationPortList(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<Entities.SoftwareSystems.Port.DelegationPortPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetReadOnlyDelegationPortList(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "SelectorSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        private bool TryGetSelectorSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetSelectorSoftwareComponents(errorHandling, messages))
            {
                value = this.GetSelectorSoftwareComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "SelectorSoftwareComponents" property that provides direct access to the value.
        ///</summary>
        public bool TryGetSelectorSoftwareComponents(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.SelectorSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSelectorSoftwareComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        
        ///<summary>
        ///This is the getter for  the "SoftwareComponents" property that provides direct access to the value.
        ///</summary>
        private bool TryGetSoftwareComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool resultValue = true;
            if (this.CheckGetSoftwareComponents(errorHandling, messages))
            {
                value = this.GetSoftwareComponents();
            }
            else
            {
                resultValue = false;
                value = null;
            }
            
            return resultValue;
        }
        
        ///<summary>
        ///This is the getter for  the "SoftwareComponents" property that provides direct access to the value.
        ///</summary>
        public bool TryGetSoftwareComponents(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSoftwareComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }
        #endregion
        #endregion interface
    }
}
