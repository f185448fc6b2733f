/*
 * Implements the checked get and set paths of a graphical node. Author, Description, Name,
 * Namespace and QualifiedName are not stored here; each is read from or written to the NamedEntity
 * behind the TechnicalEntity reference. Only that reference and the text notice collection are
 * held locally. A call such as AuthorGui runs TryGetAuthor, then CheckGetAuthor, which clears the
 * old message, calls CheckAuthor in the other part, asks the target's own check, copies its error
 * text and calls a hook; only on success does GetAuthor read the target. Setters add a writability
 * check first. Initialization builds the fields, registers them as owned entities and wires
 * property events; PropertyChangedWrapperItems re-raises the target's changes on the node.
 */
using System.ComponentModel;
using Assert = torneTec.SystemDesk.Core.DoAssert;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	public abstract partial class GraphicalNodeElement
	{
		/// <summary>
		/// Every concrete node type must supply this synchronization step.
		/// </summary>
		internal abstract void InitialSynchronizeWithTechnicalEntities();
        
        #region Methods

        #region Author
        /// <summary>
        /// Layered read check, run in a fixed order. CheckAuthor first confirms that the technical
        /// entity resolves. The target entity then applies its own CheckGetAuthor, and the hook
        /// comes last. Each step runs only if the previous ones passed.
        /// </summary>
        internal
            bool CheckGetAuthor(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // With MessageService, the stale entry under AuthorGui is removed first, so the grid
            // shows only errors from this run.
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            
            bool Result = this.CheckAuthor(errorHandling, messages);
            if (Result)
            {
                // TechnicalEntityTarget can be dereferenced here because CheckAuthor returns true
                // only after CheckGetTarget succeeded on the reference.
                Result = Result && this.TechnicalEntityTarget.CheckGetAuthor( errorHandling, messages ); 
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    // The target's error text, read under the same AuthorGui key, is copied to the
                    // node. A property grid bound to the node then shows the entity's error.
                    this.PropertyErrorMessages.Append(
                        AuthorPropertyName,
                        this.TechnicalEntityTarget[AuthorPropertyName]);
                }

            }

            // Hook for node-specific rules; it returns true as shown.
            Result = Result && InternalCheckGetAuthor(errorHandling, messages);
            return Result;
        }
        
        /// <summary>
        /// Public entry point that fixes the error handling to DefaultHandling.
        /// </summary>
        public
            bool CheckGetAuthor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAuthor(ErrorHandlingEnum.DefaultHandling, messages);
        }
        #endregion // Author

        #region Description

        /// <summary>
        /// Same layering as CheckGetAuthor, using the DescriptionGui key and the target's
        /// CheckGetDescription.
        /// </summary>
        internal
            bool CheckGetDescription(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            
            bool Result = this.CheckDescription(errorHandling, messages);
            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckGetDescription( errorHandling, messages ); 
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        DescriptionPropertyName,
                        this.TechnicalEntityTarget[DescriptionPropertyName]);
                }

            }

            Result = Result && InternalCheckGetDescription(errorHandling, messages);
            return Result;
        }
        
        public
            bool CheckGetDescription(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDescription(ErrorHandlingEnum.DefaultHandling, messages);
        }
        #endregion // Description

        #region Name

        /// <summary>
        /// Same layering for Name. ToString depends on this check passing before it shows Name
        /// instead of the type name.
        /// </summary>
        internal
            bool CheckGetName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(NamePropertyName);
            }
            
            bool Result = this.CheckName(errorHandling, messages);
            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckGetName( errorHandling, messages ); 
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        NamePropertyName,
                        this.TechnicalEntityTarget[NamePropertyName]);
                }

            }

            Result = Result && InternalCheckGetName(errorHandling, messages);
            return Result;
        }
        
        public
            bool CheckGetName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetName(ErrorHandlingEnum.DefaultHandling, messages);
        }
        #endregion // Name

        #region Namespace

        /// <summary>
        /// Same layering for Namespace. There is no set counterpart, because Namespace is read-only
        /// on the node.
        /// </summary>
        internal
            bool CheckGetNamespace(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(NamespacePropertyName);
            }
            
            bool Result = this.CheckNamespace(errorHandling, messages);
            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckGetNamespace( errorHandling, messages ); 
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        NamespacePropertyName,
                        this.TechnicalEntityTarget[NamespacePropertyName]);
                }

            }

            Result = Result && InternalCheckGetNamespace(errorHandling, messages);
            return Result;
        }
        
        public
            bool CheckGetNamespace(params EntityMessageContainer[] messages)
        {
            return this.CheckGetNamespace(ErrorHandlingEnum.DefaultHandling, messages);
        }
        #endregion // Namespace

        #region QualifiedName

        /// <summary>
        /// Same layering for QualifiedName, which is also read-only here.
        /// </summary>
        internal
            bool CheckGetQualifiedName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(QualifiedNamePropertyName);
            }
            
            bool Result = this.CheckQualifiedName(errorHandling, messages);
            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckGetQualifiedName( errorHandling, messages ); 
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        QualifiedNamePropertyName,
                        this.TechnicalEntityTarget[QualifiedNamePropertyName]);
                }

            }

            Result = Result && InternalCheckGetQualifiedName(errorHandling, messages);
            return Result;
        }
        
        public
            bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetQualifiedName(ErrorHandlingEnum.DefaultHandling, messages);
        }
        #endregion // QualifiedName

        #region TechnicalEntity
        
        public
            bool CheckGetTechnicalEntity(params EntityMessageContainer[] messages)
            {
                return this.CheckGetTechnicalEntity(ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Has no target step, because this check guards access to the reference itself. The
        /// property checks above call it first, through CheckAuthor and its siblings.
        /// </summary>
        internal
            bool CheckGetTechnicalEntity(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(TechnicalEntityPropertyName);
            }
            
            // CheckTechnicalEntity only defers to its hook, so with the shown hooks this returns
            // true.
            bool Result = this.CheckTechnicalEntity(errorHandling, messages);

            Result = Result && InternalCheckGetTechnicalEntity(errorHandling, messages);
            return Result;
        }
        #endregion // TechnicalEntity

        #region TextNotices
        public
            bool CheckGetTextNotices(params EntityMessageContainer[] messages)
            {
                return this.CheckGetTextNotices(ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Guards the text notice collection. Like TechnicalEntity, it involves no target entity.
        /// </summary>
        internal
            bool CheckGetTextNotices(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(TextNoticesPropertyName);
            }
            
            bool Result = this.CheckTextNotices(errorHandling, messages);

            Result = Result && InternalCheckGetTextNotices(errorHandling, messages);
            return Result;
        }
        #endregion // TextNotices

        #region Author
        
        public
            bool CheckSetAuthor(
                string value,
                params EntityMessageContainer[] messages)
            {
                return this.CheckSetAuthor(value, ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Write check, run in a fixed order. The node must be writable, the technical entity must
        /// resolve, and then the target decides whether value is acceptable for its Author.
        /// </summary>
        internal
            bool CheckSetAuthor(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            
            // Writability is checked before resolution, so a read-only node reports that error
            // even when the reference is also broken.
            bool Result = this.CheckIsWriteable(errorHandling, messages);
            Result = Result && this.CheckAuthor(errorHandling, messages);

            if (Result)
            {
                // The value itself is validated only by the target entity; this class adds no rule
                // of its own beyond the hook.
                Result = Result && this.TechnicalEntityTarget.CheckSetAuthor(value, errorHandling, messages );
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        AuthorPropertyName,
                        this.TechnicalEntityTarget[AuthorPropertyName]);
                }

            }

            Result = Result && InternalCheckSetAuthor(value, errorHandling, messages);
            return Result;
        }
        #endregion // Author

        #region Description
        
        public
            bool CheckSetDescription(
                string value,
                params EntityMessageContainer[] messages)
            {
                return this.CheckSetDescription(value, ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Same write layering as CheckSetAuthor, applied to Description.
        /// </summary>
        internal
            bool CheckSetDescription(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(DescriptionPropertyName);
            }
            
            bool Result = this.CheckIsWriteable(errorHandling, messages);
            Result = Result && this.CheckDescription(errorHandling, messages);

            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckSetDescription(value, errorHandling, messages );
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        DescriptionPropertyName,
                        this.TechnicalEntityTarget[DescriptionPropertyName]);
                }

            }

            Result = Result && InternalCheckSetDescription(value, errorHandling, messages);
            return Result;
        }
        #endregion // Description

        #region Name

        public
            bool CheckSetName(
                string value,
                params EntityMessageContainer[] messages)
            {
                return this.CheckSetName(value, ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Overload without a value that asks whether renaming is allowed at all. It always uses
        /// DefaultHandling. After the generic writability and CheckName tests, it checks that the
        /// underlying part is not library-relevant for the node's concrete type and diagram kind.
        /// The type tests form an if/else chain, so only the first matching type applies.
        /// </summary>
        public
            bool CheckSetName(
                params EntityMessageContainer[] messages)
        {
            bool Result = this.CheckIsWriteable( ErrorHandlingEnum.DefaultHandling, messages );
            
            // On a composition value diagram, the diagram's CompositionType must also be readable
            // and writable.
            if (this.Diagram is GraphicalCompositionValueDiagram)
            {
                GraphicalCompositionValueDiagram diagram = (GraphicalCompositionValueDiagram)Diagram;
                
                // The short-circuit ensures CompositionType is read only after
                // CheckGetCompositionType passed.
                Result = Result && diagram.CheckGetCompositionType(messages);
                Result = Result && diagram.CompositionType.CheckIsWriteable(messages);
            }
            
            // CheckName is called without messages, so a broken reference is reported through
            // error handling only.
            Result = Result && this.CheckName(ErrorHandlingEnum.DefaultHandling);

            #region SoftwareComponentValue...
            if (this is GraphicalComponent)
            {
                GraphicalComponent graphicalComponent = (GraphicalComponent)this;
                
                if (this.Diagram is GraphicalCompositionValueDiagram)
                {
                    // Example: a component on a value diagram whose SoftwareComponentValue has
                    // IsPartLibraryRelevant set to true makes Result false. The same component on
                    // another diagram kind gets no such test.
                    Result = Result
                        && graphicalComponent.CheckGetSoftwareComponentValue(ErrorHandlingEnum.DefaultHandling, messages)
                        && null != graphicalComponent.SoftwareComponentValue
                        && false == graphicalComponent.SoftwareComponentValue.IsPartLibraryRelevant;
                }
            }
            #endregion // SoftwareComponentValue...

            #region PortValue...
            else if (this is GraphicalAssemblyPort)
            {
                GraphicalAssemblyPort graphicalAssemblyPort = (GraphicalAssemblyPort)this;
                
                if (this.Diagram is GraphicalCompositionValueDiagram)
                {
                    Result = Result
                        && graphicalAssemblyPort.CheckGetPortValue(ErrorHandlingEnum.DefaultHandling, messages)
                        && null != graphicalAssemblyPort.PortValue
                        && false == graphicalAssemblyPort.PortValue.IsPartLibraryRelevant;
                }
                else if (this.Diagram is GraphicalCompositionTypeDiagram)
                {
                    // On a type diagram, the assembly port's part reference must resolve, and its
                    // target must not be library-relevant.
                    Result = Result
                        && graphicalAssemblyPort.CheckGetAssemblyPortPart(messages)
                        && graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget(messages)
                        && null != graphicalAssemblyPort.AssemblyPortPartTarget
                        && false == graphicalAssemblyPort.AssemblyPortPartTarget.IsPartLibraryRelevant;
                }
            }
            else if (this is GraphicalDelegationPort)
            {
                // A delegation port is tested only on value diagrams. On any other diagram, only
                // the generic checks apply.
                GraphicalDelegationPort graphicalDelegationPort = (GraphicalDelegationPort)this;
                
                if (this.Diagram is GraphicalCompositionValueDiagram)
                {
                    Result = Result
                        && graphicalDelegationPort.CheckGetPortValue(ErrorHandlingEnum.DefaultHandling, messages)
                        && null != graphicalDelegationPort.PortValue
                        && false == graphicalDelegationPort.PortValue.IsPartLibraryRelevant;
                }
            }
            #endregion // PortValue...
            return Result;
        }

        /// <summary>
        /// Same write layering as CheckSetAuthor, applied to Name, with the target entity judging
        /// the new value.
        /// </summary>
        internal
            bool CheckSetName(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(NamePropertyName);
            }
            
            bool Result = this.CheckIsWriteable(errorHandling, messages);
            Result = Result && this.CheckName(errorHandling, messages);

            if (Result)
            {
                Result = Result && this.TechnicalEntityTarget.CheckSetName(value, errorHandling, messages );
                if (!Result && errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Append(
                        NamePropertyName,
                        this.TechnicalEntityTarget[NamePropertyName]);
                }

            }

            Result = Result && InternalCheckSetName(value, errorHandling, messages);
            return Result;
        }
        #endregion // Name

        #region TechnicalEntity
        
        public
            bool CheckSetTechnicalEntity(
                ObjectReference value,
                params EntityMessageContainer[] messages)
            {
                return this.CheckSetTechnicalEntity(value, ErrorHandlingEnum.DefaultHandling, messages);
            }

        /// <summary>
        /// Has no target step: the reference is being replaced, so only writability and the hooks
        /// apply, and value reaches only the hook.
        /// </summary>
        internal
            bool CheckSetTechnicalEntity(
                ObjectReference value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.MessageService)
            {
                this.PropertyErrorMessages.Remove(TechnicalEntityPropertyName);
            }
            
            bool Result = this.CheckIsWriteable(errorHandling, messages);
            Result = Result && this.CheckTechnicalEntity(errorHandling, messages);

            Result = Result && InternalCheckSetTechnicalEntity(value, errorHandling, messages);
            return Result;
        }
        #endregion // TechnicalEntity
            
        /// <summary>
        /// Writes through to the entity; the node keeps no copy. TechnicalEntityTarget must
        /// resolve, which TrySetAuthor ensures through CheckSetAuthor.
        /// </summary>
        internal
            void SetAuthor(
                string value)
        {
            this.TechnicalEntityTarget.SetAuthor(value);
        }
        /// <summary>
        /// Writes through to the entity, with the same precondition as SetAuthor.
        /// </summary>
        internal
            void SetDescription(
                string value)
        {
            this.TechnicalEntityTarget.SetDescription(value);
        }
        /// <summary>
        /// Writes through to the entity, with the same precondition as SetAuthor.
        /// </summary>
        internal
            void SetName(
                string value)
        {
            this.TechnicalEntityTarget.SetName(value);
        }
        /// <summary>
        /// The only setter that changes this object's own state. No notification is raised when the
        /// stored object is assigned again.
        /// </summary>
        internal
            void SetTechnicalEntity(
                ObjectReference value)
        {
            if (this.technicalEntity != value)
            {
                this.technicalEntity = value;

                this.NotifyPropertyChanged("TechnicalEntity");
            }
        }

        #region Initialization

        /// <summary>
        /// Initialize creates an empty NamedEntity-typed reference and the notice collection, then
        /// InternalInitialize wires events. The copying constructors call this before
        /// TechnicalEntity.Update, which needs the reference to exist.
        /// </summary>
        private
            void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
        }

        /// <summary>
        /// Loaded objects skip the constructor path, so the base runs first and then the node's
        /// property events are wired here.
        /// </summary>
        public override
            void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        private
            void InitializeForDeepCopy(GraphicalNodeElement source, ICopyProtocol copyProtocol)
        {
        }

        private
            void InitializeForShallowCopy(GraphicalNodeElement source)
        {
        }

        /// <summary>
        /// Registers the notice list and the technical entity reference as owned entities before
        /// the base registers its own.
        /// </summary>
        protected override
            void InitializeSubsettedRolls()
        {
            this.OwnedEntities.RegisterEntityList(this.textNotices);
            this.OwnedEntities.RegisterEntity(this.technicalEntity, this, "TechnicalEntity");
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Refreshes event wiring through UpdatePropertyEvents. It runs both after construction and
        /// after loading.
        /// </summary>
        private
            void InternalInitialize()
        {
            this.UpdatePropertyEvents();
        }
        #endregion // Initialization

        #region Author
        
        /// <summary>
        /// Hooks for rules specific to this node. Each one here returns true, so as shown none
        /// changes a check's outcome.
        /// </summary>
        private
            bool InternalCheckAuthor(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        
        internal
            bool InternalCheckGetAuthor(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        internal
            bool InternalCheckSetAuthor(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // Author

        #region Description
        
        private
            bool InternalCheckDescription(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        
        internal
            bool InternalCheckGetDescription(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        internal
            bool InternalCheckSetDescription(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // Description

        #region Name
        
        /// <summary>
        /// Returns true as shown.
        /// </summary>
        internal
            bool InternalCheckGetName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        private
            bool InternalCheckName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        internal
            bool InternalCheckSetName(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // Name

        #region Namespace
        
        private
            bool InternalCheckNamespace(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        
        internal
            bool InternalCheckGetNamespace(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // Namespace

        #region QualifiedName
        
        private
            bool InternalCheckQualifiedName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        
        internal
            bool InternalCheckGetQualifiedName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // QualifiedName

        #region TechnicalEntity
        
        /// <summary>
        /// Returns true, as do the other TechnicalEntity and TextNotices hooks below.
        /// </summary>
        private
            bool InternalCheckTechnicalEntity(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        internal
            bool InternalCheckGetTechnicalEntity(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }

        internal
            bool InternalCheckSetTechnicalEntity(
                ObjectReference value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // TechnicalEntity

        #region TextNotices
        
        private
            bool InternalCheckTextNotices(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        
        internal
            bool InternalCheckGetTextNotices(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            return Result;
        }
        #endregion // TextNotices

        #endregion // Methods

        #region Properties
        /// <summary>
        /// Reads through to the target entity. It is called only after CheckGetAuthor passed, so
        /// the target resolves.
        /// </summary>
        private
            string GetAuthor()
        {
            return this.TechnicalEntityTarget.Author;
        }
        private
            string GetDescription()
        {
            return this.TechnicalEntityTarget.Description;
        }
        private
            string GetName()
        {
            return this.TechnicalEntityTarget.Name;
        }
        private
            Namespace GetNamespace()
        {
            return this.TechnicalEntityTarget.Namespace;
        }
        private
            Pathname GetQualifiedName()
        {
            return this.TechnicalEntityTarget.QualifiedName;
        }
        /// <summary>
        /// Returns the stored field directly and does not resolve the reference's target.
        /// </summary>
        private
            ObjectReference GetTechnicalEntity()
        {
            return this.technicalEntity;
        }
        /// <summary>
        /// Returns the concrete collection typed as its read-only interface, which exposes no add
        /// method.
        /// </summary>
        private
            IReadOnlyTextNoticeCollection GetTextNotices()
        {
            return this.textNotices;
        }
        
        /// <summary>
        /// Extends the base list of forwarded property events with the target's change events.
        /// </summary>
        internal
            override
            IEnumerable<EntityBase.PropertyEventWrapperItem>
            PropertyChangedWrapperItems
        {
            get
            {
                var result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

                // Without a resolvable target, the list equals the base list.
                if ((null != TechnicalEntity)
                    && TechnicalEntity.CheckGetTarget())
                {
                    // Each item maps one target property to the node property of the same name.
                    // For example, renaming the entity raises Name on the node, which in turn lets
                    // bound views refresh.
                    result.Add(new PropertyEventWrapperItem(this.TechnicalEntityTarget, "Author", "Author"));
                    result.Add(new PropertyEventWrapperItem(this.TechnicalEntityTarget, "Description", "Description"));
                    result.Add(new PropertyEventWrapperItem(this.TechnicalEntityTarget, "Name", "Name"));
                    result.Add(new PropertyEventWrapperItem(this.TechnicalEntityTarget, "Namespace", "Namespace"));
                    result.Add(new PropertyEventWrapperItem(this.TechnicalEntityTarget, "QualifiedName", "QualifiedName"));
                }
                return result;
            }
        }

        #endregion // Properties

        #region Conversions

        #region Author
        /// <summary>
        /// If the check fails, value is null and false is returned. The error handling mode decides
        /// whether the failure throws, goes to the message service, or stays silent. The plain
        /// property uses ExceptionFree, and the Gui property uses MessageService.
        /// </summary>
        private
            bool TryGetAuthor(
                out string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetAuthor(errorHandling, messages))
            {
                value = this.GetAuthor();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...


            return Result;
        }

        /// <summary>
        /// Public form that fixes the error handling to DefaultHandling.
        /// </summary>
        public
            bool TryGetAuthor(
                out string value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetAuthor(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Author

        #region Description
        private
            bool TryGetDescription(
            out string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetDescription(errorHandling, messages))
            {
                value = this.GetDescription();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...

            return Result;
        }

        public
            bool TryGetDescription(
            out string value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetDescription(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Description

        #region Name
        /// <summary>
        /// Same pattern as TryGetAuthor. It feeds both Name and NameGui.
        /// </summary>
        private
            bool TryGetName(
                out string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetName(errorHandling, messages))
            {
                value = this.GetName();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...

            return Result;
        }

        public
            bool TryGetName(
                out string value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetName(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Name

        #region Namespace
        private
            bool TryGetNamespace(
                out Namespace value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetNamespace(errorHandling, messages))
            {
                value = this.GetNamespace();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...


            return Result;
        }

        public
            bool TryGetNamespace(
                out Namespace value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetNamespace(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Namespace

        #region QualifiedName
        private
            bool TryGetQualifiedName(
                out Pathname value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetQualifiedName(errorHandling, messages))
            {
                value = this.GetQualifiedName();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...


            return Result;
        }

        public
            bool TryGetQualifiedName(
                out Pathname value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetQualifiedName(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // QualifiedName

        #region TechnicalEntity
        /// <summary>
        /// Also used by TechnicalEntityTarget, which reads Target from the value obtained here.
        /// </summary>
        private
            bool TryGetTechnicalEntity(
                out ObjectReference value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetTechnicalEntity(errorHandling, messages))
            {
                value = this.GetTechnicalEntity();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...


            return Result;
        }

        public
            bool TryGetTechnicalEntity(
                out ObjectReference value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetTechnicalEntity(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // TechnicalEntity

        #region TextNotices
        /// <summary>
        /// A failed check yields null, so the TextNotices property can return null.
        /// </summary>
        private
            bool TryGetTextNotices(
                out IReadOnlyTextNoticeCollection value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckGetTextNotices(errorHandling, messages))
            {
                value = this.GetTextNotices();
            }
            else
            {
                Result = false;
                value = null;
            }
            #endregion // Checks...


            return Result;
        }

        public
            bool TryGetTextNotices(
                out IReadOnlyTextNoticeCollection value,
                params EntityMessageContainer[] messages)
        {
            return this.TryGetTextNotices(
                        out value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // TextNotices

        #region Author
        /// <summary>
        /// On a failed check nothing is written and false is returned. On success the value goes to
        /// the target entity through SetAuthor.
        /// </summary>
        private
            bool TrySetAuthor(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckSetAuthor(value, errorHandling, messages ))
            {
                this.SetAuthor(value);
            }
            else
            {
                Result = false;
            }
            #endregion // Checks...


            return Result;
        }

        public
            bool TrySetAuthor(
                string value,
                params EntityMessageContainer[] messages)
        {
            return this.TrySetAuthor(
                        value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Author

        #region Description
        private
            bool TrySetDescription(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckSetDescription(value, errorHandling, messages ))
            {
                this.SetDescription(value);
            }
            else
            {
                Result = false;
            }
            #endregion // Checks...

            return Result;
        }

        public
            bool TrySetDescription(
                string value,
                params EntityMessageContainer[] messages)
        {
            return this.TrySetDescription(
                        value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Description

        #region Name
        /// <summary>
        /// The check runs the value-based CheckSetName. The value-less overload, with its diagram
        /// and library-relevance tests, is not part of this path.
        /// </summary>
        private
            bool TrySetName(
                string value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckSetName(value, errorHandling, messages ))
            {
                this.SetName(value);
            }
            else
            {
                Result = false;
            }
            #endregion // Checks...

            return Result;
        }

        public
            bool TrySetName(
                string value,
                params EntityMessageContainer[] messages)
        {
            return this.TrySetName(
                        value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // Name

        #region TechnicalEntity
        /// <summary>
        /// The only TrySet that changes local state. It is reached from the internal
        /// TechnicalEntity setter with ExceptionFree.
        /// </summary>
        private
            bool TrySetTechnicalEntity(
                ObjectReference value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;
            #region Checks...
            if (this.CheckSetTechnicalEntity(value, errorHandling, messages))
            {
                this.SetTechnicalEntity(value);
            }
            else
            {
                Result = false;
            }
            #endregion // Checks...


            return Result;
        }

        /// <summary>
        /// Internal only, matching the internal setter of TechnicalEntity.
        /// </summary>
        internal
            bool TrySetTechnicalEntity(
                ObjectReference value,
                params EntityMessageContainer[] messages)
        {
            return this.TrySetTechnicalEntity(
                        value,
                        ErrorHandlingEnum.DefaultHandling,
                        messages);
        }
        #endregion // TechnicalEntity
        #endregion // Conversions
	}
}
