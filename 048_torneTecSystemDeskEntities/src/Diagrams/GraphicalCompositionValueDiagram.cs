using System;
using System.Collections.Generic; // needed for generic lists, dictionaries, etc.
using System.Diagnostics;
using System.Drawing; // needed for pages
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    #region Enumerations

    #endregion

    #region Delegates

    #endregion

    #region Use cases

    #endregion

    /// <summary>
    /// Change notifications for CompositionValueContext are delegated to the Owner property, which
    /// stores it.
    /// </summary>
    [NotificationDelegation("CompositionValueContext", "Owner")]
    [Serializable]
    public class GraphicalCompositionValueDiagram : GraphicalCompositionTypeDiagram
    {
        #region metadata

        #region meta m_attrCompositionValueContext_

		private const string CompositionValueContextPropertyName = "CompositionValueContextGui";
		#endregion

        #region meta m_attrQualifiedName_

		private const string QualifiedNamePropertyName = "QualifiedNameGui";
		#endregion

        #endregion

        #region constructors

        #region GraphicalCompositionValueDiagram(string, CompositionType, CompositionValue)

        /// <summary>
        /// Constructor with parameters <i>name</i>, <i>compositionType</i> and <i>compositionValue</i> that
        /// initializes the new instance.
        /// </summary>
        /// <param name="name">
        /// Name of this <see cref="GraphicalCompositionValueDiagram"/>
        /// </param>
        /// <param name="compositionType">
        /// The subsetted <see cref="GraphicalCompositionTypeDiagram.CompositionTypeContext">CompositionTypeContext</see>, represents the attribute <i>compositionType</i>.
        /// </param>
        /// <param name="compositionValue">
        /// The subsetted <see cref="GraphicalCompositionValueDiagram.CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </param>
        public GraphicalCompositionValueDiagram(string name, CompositionType compositionType, CompositionValue compositionValue)
            : base(name, compositionType)
        {
			DoAssert.IfArgumentNull(compositionValue, "compositionValue");
			// Initialization runs before the owner is set; with makePersistent true the instance
			// is made persistent only when the runtime type is exactly this class, so a subclass
			// must persist itself.
			InitializeByConstructor(true);
            // SetOwner is called directly and then the property setter assigns the same value
            // again; the setter's owner comparison keeps the second assignment from raising a
            // second change notification.
            SetOwner(compositionValue);
            this.CompositionValueContext = compositionValue;
        }

        #endregion

        #region GraphicalCompositionValueDiagram(GraphicalCompositionTypeDiagram, CompositionValue, bool)

		/// <summary>
		/// Constructor with parameters <i>graphicalCompositionTypeDiagram</i>, <i>compositionValue</i>, <i>makePersistent</i> that
		/// initializes the new instance.
		/// </summary>
		/// <param name="graphicalCompositionTypeDiagram">
		///     The given <see cref="GraphicalCompositionTypeDiagram">GraphicalCompositionTypeDiagram</see> for the new created instance
		/// </param>
		/// <param name="compositionValue">
		/// The subsetted <see cref="GraphicalCompositionValueDiagram.CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
		/// </param>
        /// <param name="makePersistent">
        /// If true this new instance is made persistent via a call of method MakePersistent().
        /// </param>
		public GraphicalCompositionValueDiagram(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue compositionValue, bool makePersistent)
            : base(graphicalCompositionTypeDiagram, makePersistent)
        {
            DoAssert.IfArgumentNull(graphicalCompositionTypeDiagram, "graphicalCompositionTypeDiagram");
            DoAssert.IfArgumentNull(compositionValue, "compositionValue");

            // Unlike the first constructor, SetOwner is not called here, so the owner comes only
            // from the CompositionValueContext setter at the end.
            InitializeByConstructor(makePersistent);
            // The three lists are snapshots taken before any move, because MoveTo removes each
            // element from the source collection and iterating that collection directly would
            // change it while it is being enumerated.
            List<GraphicalComponent> softwareComponents = new List<GraphicalComponent>(graphicalCompositionTypeDiagram.SoftwareComponents);
            List<GraphicalDelegationPort> delegationPorts = new List<GraphicalDelegationPort>(graphicalCompositionTypeDiagram.DelegationPorts);
            List<GraphicalPortConnection> portConnections = new List<GraphicalPortConnection>(graphicalCompositionTypeDiagram.PortConnections);
            foreach (GraphicalComponent softwareComponent in softwareComponents)
            {
                // Elements are moved, not copied: after this loop the source diagram no longer
                // holds these components, so the source must not be expected to keep its contents.
                graphicalCompositionTypeDiagram.SoftwareComponentsInternal.MoveTo(softwareComponent, this.SoftwareComponentsInternal);
            }
            foreach (GraphicalDelegationPort delegationPort in delegationPorts)
            {
                graphicalCompositionTypeDiagram.DelegationPortsInternal.MoveTo(delegationPort, this.DelegationPortsInternal);
            }
            foreach (GraphicalPortConnection portConnection in portConnections)
            {
                graphicalCompositionTypeDiagram.PortConnectionsInternal.MoveTo(portConnection, this.PortConnectionsInternal);
            }
            // The context is set last, after the elements have been moved, and goes through the
            // checked setter, so a failing check throws here while the moved elements already
            // belong to this diagram.
            this.CompositionValueContext = compositionValue;
        }

        #endregion

        #region GraphicalCompositionValueDiagram(ORInitialize)

        /// <summary>
        /// Constructor with parameters <i>init</i> that initializes the new instance.
        /// </summary>
        /// <param name="init">
        /// Gives all information about the initialization of the new instance.
        /// </param>
        public GraphicalCompositionValueDiagram(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        #endregion

        #region GraphicalCompositionValueDiagram(GraphicalCompositionValueDiagram, bool)

        /// <summary>
        /// Constructor with parameters <i>source</i> that
        /// initializes the new instance.
        /// </summary>
        /// <param name="source">
        /// The source <see cref="GraphicalCompositionValueDiagram"/>, which should be copied
        /// </param>
        /// <param name="copyKind">
        /// Defines the kind of the copy (deep or shallow copy).
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol is used to avoid infinite loops and multiple nodes for entities.
        /// </param>
        protected GraphicalCompositionValueDiagram(GraphicalCompositionValueDiagram source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    this.InitializeForShallowCopy(source);
                    break;

                // Any CopyKind other than deep or shallow is rejected, so adding a new kind needs
                // a case here.
                default:
                    string temp = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());

                    throw new ArgumentException(temp);
            }
        }
        #endregion CopyConstructors
        #endregion

        #region public contracts

        #region CheckCompositionValueContext

        /// <summary>
        ///     Internal checks for the subsetted property <see cref="CompositionValueContext"/>. 
        /// </summary>
        /// <param name="errorHandling">
        ///     Defines the type of error handling.
        /// </param>
        /// <param name="messages">
        /// 	The container object for diagnostic messages.
        /// </param>
		/// <returns>
        ///     Returns true if value checks succeeded, otherwise false.
        /// </returns>
		private bool CheckCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

			result = result && this.InternalCheckCompositionValueContext(errorHandling, messages);
            

            return result;
        }

        #endregion CheckCompositionValueContext

        #region CheckGetCompositionValueContext

        /// <summary>
        ///     Checks internally whether a value can be returned for the subsetted property <see cref="CompositionValueContext"/>.
        /// </summary>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if a value can be returned, <c>false</c> otherwise.
        /// </returns>
        public bool CheckGetCompositionValueContext(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionValueContext(ErrorHandlingEnum.CollectMessages, messages);
        }

        /// <summary>
        ///     Checks internally whether a value can be returned for the subsetted property <see cref="CompositionValueContext"/>.
        /// </summary>
        /// <param name="errorHandling">
        ///     Decides how to handle errors.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if a value can be returned, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			// With error providers requested, the old GUI error for this property is cleared first
			// so that only errors from this run remain shown.
			if (errorHandling == ErrorHandlingEnum.ReturnErrorProviders)
			{
				PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
			}

            // The order matters: the context's own checks, then the owner, then the subsetted
            // property check, and each later check runs only if the earlier ones passed.
            bool result = CheckCompositionValueContext(errorHandling, messages);
            result = result && this.CheckGetOwner(errorHandling, messages);
			result = result && this.InternalCheckGetCompositionValueContext(errorHandling, messages);

            return result;
        }

        #endregion CheckGetCompositionValueContext

        #region CheckGetQualifiedName

        /// <summary>
        ///     Checks qualified name internally whether a value can be returned for the subsetted property <see cref="QualifiedName"/>.
        /// </summary>
        /// <param name="errorHandling">
        ///     The <see cref="ErrorHandlingEnum"/>.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the qualified name can be returned, <c>false</c> otherwise.
        /// </returns>
        internal override bool CheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnErrorProviders)
            {
				PropertyErrorMessages.Remove(QualifiedNamePropertyName);
            }

            bool result = CheckQualifiedName(errorHandling, messages);
			result = result && this.InternalCheckGetQualifiedName(errorHandling, messages);

            return result;
        }

        #endregion CheckGetQualifiedName

        /// <summary>
        ///     Checks internally whether a value can be returned for the subsetted property QualifiedName.
        /// </summary>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the qualified name can be returned, <c>false</c> otherwise.
        /// </returns>
        public override bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            return CheckGetQualifiedName(ErrorHandlingEnum.CollectMessages, messages);
        }

        #region CheckQualifiedName

        /// <summary>
        ///     Internal checks for the subsetted property QualifiedName. 
        /// </summary>
        /// <param name="errorHandling">
        ///     Defines the type of error handling.
        /// </param>
        /// <param name="messages">
        /// 	The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     Returns true if value checks succeeded, otherwise false.
        /// </returns>
        private bool CheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result = result && this.InternalCheckQualifiedName(errorHandling, messages);

            return result;
        }

        #endregion CheckQualifiedName

        #region CheckSetCompositionValueContext

        /// <summary>
        ///     Checks internally whether a value can be set using method <see cref="TrySetCompositionValueContext"/>.
        /// </summary>
        /// <param name="value">
        ///     The value to check.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the value can be set, <c>false</c> otherwise.
        /// </returns>
		public bool CheckSetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, params EntityMessageContainer[] messages)
        {
            return CheckSetCompositionValueContext(value, ErrorHandlingEnum.CollectMessages, messages);
        }

        /// <summary>
        ///     Checks internally whether a value can be set using method <see cref="TrySetCompositionValueContext"/>.
        /// </summary>
        /// <param name="value">
        ///     The value to check.
        /// </param>
        /// <param name="errorHandling">
        ///     Decides how to handle errors.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the value can be set, <c>false</c> otherwise.
        /// </returns>
		internal bool CheckSetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			if (errorHandling == ErrorHandlingEnum.ReturnErrorProviders)
			{
				PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
			}
			// Writability is checked first; on a read only entity none of the value checks run.
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckCompositionValueContext(errorHandling, messages);
			// Setting the context sets the owner, so the owner's set rules apply to the new value
			// too.
			result = result && this.CheckSetOwner(value, errorHandling, messages);
			result = result && this.InternalCheckSetCompositionValueContext(value, errorHandling, messages);

            return result;
        }

        #endregion CheckSetCompositionValueContext
        #region CompositionValueContext

        /// <summary>
        /// The subsetted <see cref="GraphicalCompositionValueDiagram.CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </summary>
        /// <remarks>
        /// This is a read/write connection and can throw an <see cref="UnableToExecuteWriteAccessException"/> by set.
        /// </remarks>
		[System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue CompositionValueContext
        {
            get
            {
				torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value;
				// ThrowOnFirst means a failed get check throws here rather than yielding null.
				this.TryGetCompositionValueContext(out value, ErrorHandlingEnum.ThrowOnFirst);

                return value;
            }

            set
            {
                // A failed set check throws, so the owner is left unchanged.
                this.TrySetCompositionValueContext(value, ErrorHandlingEnum.ThrowOnFirst);
            }
        }
        #endregion CompositionValueContext
        #region DeepCopy

        /// <summary>
        /// Returns a copy of this instance whereby the not subsetted roles point to the same objects as in the
        /// original instance, but not the subsetted ones because they will point to copies of the original role
        /// objects.
        /// </summary>
        /// <param name="copyProtocol">
        /// For each entity stored in the source's copy protocol an instance is created on
        ///	the first call to DeepCopy(source) of the entity. On all following calls of DeepCopy(sourceEntity) with
        /// an entity instance stored in the copyProtocol the object in this copyProtocol is taken.
        /// </param>
        /// <returns>
        ///     A copy of this instance. The subsetting roles point to the same role objects only if these objects
        ///     are collected in the copy protocol; in other case the role objects are deep copied (new created and then copped) too.
        /// </returns>
        internal override Object DeepCopy(ICopyProtocol copyProtocol)
        {
			// Returning the entity already in the protocol keeps one copy per source entity and
			// stops cycles between entities from recursing forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			GraphicalCompositionValueDiagram newCopy = new GraphicalCompositionValueDiagram(this, CopyKind.DeepCopy, copyProtocol);

			// The copy is finished through the mapper initialization path, so it gets the same
			// subsetted role setup as an entity loaded by the mapper.
			newCopy.InitializeByORMapper();

            return newCopy;
        }
        #endregion DeepCopy
        #region GetCompositionValueContext

        /// <summary>
        /// Return value of the subsetted property <see cref="CompositionValueContext"/>.
        /// </summary>
        /// <returns>
        /// Returns the value of subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </returns>
		private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue GetCompositionValueContext()
        {
            // The composition value context is stored as the owner; this cast throws if the owner
            // is some other entity type, so the get checks must run before it.
            return (CompositionValue)Owner;
        }

        #endregion GetCompositionValueContext
        #region GetQualifiedName

        /// <summary>
        ///     Internal getter for the subsetted property <see cref="QualifiedName"/>. 
        /// </summary>
        /// <returns>
        ///     The value.
        /// </returns>
        private Pathname GetQualifiedName()
        {
            // When the context cannot be read or is null, an empty pathname is returned instead of
            // throwing.
            if(CheckGetCompositionValueContext() && CompositionValueContext != null)
            {
                // The qualified name is the context's qualified name with this diagram's name
                // appended as the last segment.
                return (CompositionValueContext.QualifiedName.AppendPathSegment(this.Name));
            }

			return (new Pathname());
        }

        #endregion GetQualifiedName
        #region GetSoftwareComponentValue
        /// <summary>
        ///     Gets the software component value of the given software component part within the owning composition value.<para/>
		/// <para>To retrieve such the software component value the related CompositionValueContext property 
		/// must be set, otherwise there will always be null as return value.</para> 
        /// </summary>
        /// <param name="softwareComponentPart">
        ///     The assigned software component part.
        /// </param>
        /// <returns>
		/// Returns the determined software component value
        /// otherwise <c>null</c>.
        /// </returns>
		public SoftwareComponentValue GetSoftwareComponentValue(SoftwareComponentPart softwareComponentPart)
	    {
            // Returns null when the context is unset, when the part is of none of the three
            // handled kinds, or when the matching value collection cannot be read.
            if (CompositionValueContext != null)
            {
                // The part kinds are tested in a fixed order; a part type that derives from more
                // than one of these would take the first matching branch.
                if (softwareComponentPart is CompositionPart)
                {
                    if (CompositionValueContext.CheckGetCompositionValues())
                    {
                        return CompositionValueContext.CompositionValues[(CompositionPart)softwareComponentPart];
                    }
                }

                else if (softwareComponentPart is AdapterSoftwareComponentPart)
                {
                    if (CompositionValueContext.CheckGetAdapterValues())
                    {
                        return CompositionValueContext.AdapterValues[(AdapterSoftwareComponentPart)softwareComponentPart];
                    }
                }

                else if (softwareComponentPart is AtomicSoftwareComponentPart)
                {
                    if (CompositionValueContext.CheckGetAtomicSoftwareComponentValues())
                    {
                        return CompositionValueContext.AtomicSoftwareComponentValues[(AtomicSoftwareComponentPart)softwareComponentPart];
                    }
                }
            }
            

		    return null;
	    }
        #endregion GetSoftwareComponentValue
        #region GetVisibleEntity

        /// <summary>
        ///     Gets the entity that is visible in the browser for this instance.
        /// </summary>
        /// <returns>
        ///     This instance.
        /// </returns>
        [System.ComponentModel.Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            return this;
        }
        #endregion GetVisibleEntity
        #region IsBrowsableEntity

        /// <summary>
        ///     Gets whether this entity is browsable. Always <c>true</c>.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }
        #endregion IsBrowsableEntity
        #region IsFaulty

        /// <summary>
        ///     Gets <c>true</c> if the entity is faulty.
        /// </summary>
        /// <value>
        ///     <c>true</c> if the entity is faulty, otherwise <c>false</c>.
        /// </value>
        /// <remarks>
        ///     <para>The call of this method may take a long time, because the connection
        ///     of all partner entities over subset defining properties must be established.</para>
        ///     <para>
        ///     The execution of this method is restricted to the entity contents.
        ///     Values at roles are also checked, but the result of the execution does not depend
        ///     on the values of these properties and not on the results of isfaulty calls of partner entities at these roles.
        ///     The root package (if existing) in which the entity is contained is ignored.
        ///     </para>
        ///     <para>The returned value is the same, as the value calculated for the <see cref="DataModelConstraints">constraint</see> with the name <i>ValueConstraints</i>.</para>
        /// </remarks>
        /// <seealso cref="CheckConstraints"/>
        public override bool IsFaulty
        {
            get
            {
				bool faultyStatus = false;

				// Each later test runs only while the diagram is not yet faulty, because each one
				// reads members of the objects the earlier tests proved present.
				if (!this.CheckGetCompositionValueContext(null) || this.CompositionValueContext == null)
				{
					faultyStatus = true;
				}

				if (!faultyStatus)
				{
					// The diagram is faulty if the context has no entity part, its target cannot
					// be read, or the target is null.
					if (this.CompositionValueContext.EntityPart == null || !this.CompositionValueContext.EntityPart.CheckGetTarget() || this.CompositionValueContext.EntityPartTarget == null)
					{
						faultyStatus = true;
					}
				}

				// A target whose entity type cannot be read also marks the diagram faulty.
				if (!faultyStatus && !this.CompositionValueContext.EntityPartTarget.CheckGetEntityType(null))
				{
					faultyStatus = true;
				}

				return faultyStatus;
            }
        }
        #endregion IsFaulty

        #region TryGetCompositionValueContext

        /// <summary>
        /// Tries to determine the value of the subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </summary>
        /// <param name="value">
        /// If the value can be determined the parameter contains this value, otherwise null.
        /// </param>
        /// <param name="messages">
        /// The container object for diagnostic messages.
        /// </param>
        /// <returns>
        /// Returns true if the value can be set, otherwise false.
        /// </returns>
        /// <remarks>
        /// This TryGet method follows the recommendations of the .NET framework methods including the parameter pattern. The method can return false if an exception was partially catched or the operation can't be performed.
        /// </remarks>
		public bool TryGetCompositionValueContext(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionValueContext(out value, ErrorHandlingEnum.CollectMessages, messages);
        }

        /// <summary>
        /// Tries to determine the value of the subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </summary>
        /// <param name="value">
        /// If the value can be determined the parameter contains this value, otherwise null.
        /// </param>
        /// <param name="errorHandling">
        ///     The error handling method to use.
        /// </param>
        /// <param name="messages">
        /// The container object for diagnostic messages.
        /// </param>
        /// <returns>
        /// Returns true if the value can be set, otherwise false.
        /// </returns>
        /// <remarks>
        /// This TryGet method follows the recommendations of the .NET framework methods including the parameter pattern. The method can return false if an exception was partially catched or the operation can't be performed.
        /// </remarks>
		private bool TryGetCompositionValueContext(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool worked = true;

			if (this.CheckGetCompositionValueContext(errorHandling, messages))
            {
                value = this.GetCompositionValueContext();
            }
            else
            {
                worked = false;

                value = null;
            }

            return worked;
        }
        #endregion TryGetCompositionValueContext

        #region TrySetCompositionValueContext

        /// <summary>
        /// Tries to set the value of the subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </summary>
        /// <param name="value">
        /// The new value of the subsetted property.
        /// </param>
        /// <param name="messages">
        /// The container object for diagnostic messages.
        /// </param>
        /// <returns>
        /// Returns true if the value can be determined, otherwise false.
        /// </returns>
        public bool TrySetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCompositionValueContext(value, ErrorHandlingEnum.CollectMessages, messages);
        }

        /// <summary>
        /// Tries to set the value of the subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// </summary>
        /// <param name="value">
        /// The new value of the subsetted property.
        /// </param>
        /// <param name="errorHandling">
        ///     The error handling method to use.
        /// </param>
        /// <param name="messages">
        /// The container object for diagnostic messages.
        /// </param>
        /// <returns>
        /// Returns true if the value can be determined, otherwise false.
        /// </returns>
		private bool TrySetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool worked = true;

            if (this.CheckSetCompositionValueContext(value, errorHandling, messages))
            {
                SetCompositionValueContext(value);
            }
            else
            {
                worked = false;
            }

            return worked;
        }
        #endregion TrySetCompositionValueContext
        #region TryGetQualifiedName

        /// <summary>
        ///     Tries to get the qualified name of this object.
        /// </summary>
        /// <param name="value">
        ///     Return value.
        /// </param>
        /// <param name="errorHandling">
        ///     The <see cref="ErrorHandlingEnum"/>.
        /// </param>
        /// <param name="messages">
        ///     Container for error messages.
        ///  </param>
        /// <returns>
        ///     <c>true</c> if the value can be returned, <c>false</c> otherwise.
        ///  </returns>
        /// <remarks>
        ///      This <code>TryGet</code> method follows the recommendations of the .NET framework 
        ///		methods including the parameter pattern as: <i>method(out retval, params messages)</i>. 
        ///      The method can return false if an exception was partially catched or the operation 
        ///      can't be performed.
        /// </remarks> 
        private bool TryGetQualifiedName(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool worked = true;

            if (CheckGetQualifiedName(errorHandling, messages))
            {
                value = GetQualifiedName();
            }
            else
            {
                worked = false;
                value = null;
            }

            return worked;
        }

        /// <summary>
        ///     Tries to get the qualified name of this object.
        /// </summary>
        /// <param name="value">
        ///     Return value.
        /// </param>
        /// <param name="messages">
        ///     Container for error messages.
        ///  </param>
        /// <returns>
        ///     <c>true</c> if the value can be returned, <c>false</c> otherwise.
        ///  </returns>
        /// <remarks>
        ///      This <code>TryGet</code> method follows the recommendations of the .NET framework 
        ///		methods including the parameter pattern as: <i>method(out retval, params messages)</i>. 
        ///      The method can return false if an exception was partially catched or the operation 
        ///      can't be performed. 
        /// </remarks> 
        public override bool TryGetQualifiedName(out Pathname value, params EntityMessageContainer[] messages)
        {
            return TryGetQualifiedName(out value, ErrorHandlingEnum.CollectMessages, messages);
        }
        #endregion TryGetQualifiedName

        #endregion

        #region internal contracts

        #region CheckLibraryRelevance

        /// <summary>
        ///     Checks whether the type or the part of the <see cref="CompositionValueContext"/> is library relevant
        ///     and reports an access denied error in that case.
        /// </summary>
        /// <param name="errorHandling">
        ///     Defines the type of error handling.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     Returns true if no error has been detected, otherwise false.
        /// </returns>
        internal bool CheckLibraryRelevance(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The && chain skips the part check once the type check has failed, so at most one
            // access denied error is reported per earlier failure.
            result = result && this.CompositionValueContext.CheckGetIsTypeLibraryRelevant(errorHandling, messages);
            // A library relevant type yields an access denied error, and result turns false only
            // if the error handling reports failure.
            if (result && this.CompositionValueContext.IsTypeLibraryRelevant)
            {
                result &= this.DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.CompositionValueContext), errorHandling, messages);
            }

            result = result && this.CompositionValueContext.CheckGetIsPartLibraryRelevant(errorHandling, messages);
            // The same rule as for the type applies to a library relevant part.
            if (result && this.CompositionValueContext.IsPartLibraryRelevant)
            {
                result &= this.DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityPartAccessDeniedErrorProviderString, this.CompositionValueContext), errorHandling, messages);
            }

            return result;
        }
        #endregion CheckLibraryRelevance

        #region QualifiedName

        /// <summary>
        ///     Get the qualified name.
        /// </summary>
        /// <value>
        ///     The pathname.
        /// </value>
        /// <remarks> The root package (if exsisting) gets also into the pathname.
        /// </remarks> 
		[System.ComponentModel.Category("Debug")]
		public override Pathname QualifiedName
        {
            get
            {
                Pathname value;

                // ThrowOnFirst makes this property throw on the first failed check rather than
                // return null.
                TryGetQualifiedName(out value, ErrorHandlingEnum.ThrowOnFirst);

                return (value);
            }
        }
        #endregion QualifiedName
		#region QualifiedNameGui

		/// <summary>
		///     Get the qualified name.
		/// </summary>
		/// <value>
		///     The failsafe gui value with the pathname.
		/// </value>
		/// <remarks> The root package (if exsisting) gets also into the pathname.
		/// </remarks> 
		[System.ComponentModel.Category("General")]
		public override Pathname QualifiedNameGui
		{
			get
			{
				Pathname value;

				// The GUI variant collects errors for display and returns null on failure instead
				// of throwing.
				TryGetQualifiedName(out value, ErrorHandlingEnum.ReturnErrorProviders);

				return (value);
			}
		}
		#endregion QualifiedNameGui
        #region SetCompositionValueContextClientServer 

        /// <summary>
        /// Sets the value of the subsetted property <see cref="CompositionValueContext">CompositionValueContext</see>, represents the attribute <i>compositionValue</i>.
        /// Checks are skipped. This method is for client-server internal use only! Don't use it for other purposes!
        /// </summary>
        /// <param name="value">
        /// The new value of the subsetted property.
        /// </param>
        /// <remarks>
        /// This method is for client-server internal use only. Don't use it for other purposes!
        /// </remarks>
        internal void SetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value)
        {

            // Assigning the same owner again does nothing, which avoids a needless change
            // notification and dirty marking.
            if (Owner != value)
            {
                Owner = value;
                NotifyPropertyChanged("CompositionValueContext");
            }
        }

        #endregion SetCompositionValueContext

        #region ShallowCopy
        /// <summary>
        /// Returns a copy of this instance whereby the roles are shared by the original object and the
        /// copied object.<para/>
        /// <b>Hint:</b> This method is only for internal use by client-server communication and should not
        /// be used by other consumers.
        /// </summary>
        /// <returns>A copy of this instance. All roles point to the same objects as the original.</returns>
        public override Object ShallowCopy()
        {
			GraphicalCompositionValueDiagram newCopy = new GraphicalCompositionValueDiagram(
                this,
                CopyKind.ShallowCopy,
                null);

            // The copy constructor is given a null copy protocol; a shallow copy never uses it,
            // since roles stay shared with the original.
            newCopy.InitializeShallowCopy(this);

            return newCopy;
        }
        #endregion ShallowCopy

        #region UpdateIcon

        /// <summary>
        ///     Notifies that the actual image of this diagram has changed without marking the entity as dirty.
        /// </summary>
        internal void UpdateIcon()
        {
            // Only the icon changed, so the notification does not mark the entity dirty.
            NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
        }
        #endregion UpdateIcon

        #endregion

        #region  private/protected members

        #region EntityImages
        /// <summary>
        ///     Stores a dictionary entry containing the default icon for
        ///     entity objects of the type <see cref="GraphicalCompositionValueDiagram"/>.
        /// </summary>
        public static readonly KeyValuePair<String, Image> DefaultIcon =
            new KeyValuePair<String, Image>("Entities.Diagrams.GraphicalCompositionDiagramIcon", DiagramsResources.CompositionDiagramIcon);
        /// <summary>
        ///     Stores all dictionary entries containing the icons used
        ///     by entity objects of the type <see cref="GraphicalCompositionValueDiagram"/>.
        /// </summary>
        public static readonly KeyValuePair<String, Image>[] AllIcons = new KeyValuePair<String, Image>[]
            {
                DefaultIcon,
            };

        /// <summary>
        ///     Gets the images used by entity objects of the type <see cref="GraphicalCompositionValueDiagram"/>.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The base class icons are extended with this class's icons, so both sets can be
                // looked up.
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        /// <summary>
        ///     Gets the default image information of this entity.
        /// </summary>
        public override KeyValuePair<String, Image> DefaultImageInformation
        {
            get
            {
                return DefaultIcon;
            }
        }

        /// <summary>
        ///     Converts the default image to the actual image. The default diagram of the
        ///     composition value gets an overlay.
        /// </summary>
        /// <param name="defaultImage">
        ///     The default image.
        /// </param>
        /// <returns>
        ///     The actual image.
        /// </returns>
        protected override KeyValuePair<String, Image> DefaultImageToActualImage(KeyValuePair<String, Image> defaultImage)
        {
            // Only the composition value's default diagram gets the overlay on top of the base
            // image; every other diagram shows the base image unchanged.
            if (this.CompositionValueContext != null && this.CompositionValueContext.CompositionValueDiagrams.DefaultDiagram == this)
            {
                KeyValuePair<String, Image> actualImage = base.DefaultImageToActualImage(defaultImage);
                return DefaultImageOverlayMethod(actualImage);
            }

            return base.DefaultImageToActualImage(defaultImage);
        }
        #endregion

        #region Delegate functions

        #endregion

        #region Initialization

        #region Initialize

        private void Initialize()
        {
        }

        #endregion

		#region InitializeByConstructor
        /// <summary>
        ///  Initializes the entity. This method should only called by a constructor of this class.
        /// </summary>
        /// <param name="makePersistent">
        /// If true this newly initialized instance is made persistent via a call of method MakePersistent().
        /// </param>
        private void InitializeByConstructor(bool makePersistent)
        {
            this.Initialize();

            this.InternalInitialize();

            // The exact type test means the subsetted roles and persistence are set up only for
            // this class itself; a derived class skips both and has to do them in its own
            // constructor.
            if (this.GetType() == typeof(GraphicalCompositionValueDiagram))
            {
                this.InitializeSubsettedRolls();
            }

            if (makePersistent && this.GetType() == typeof(GraphicalCompositionValueDiagram))
            {
                MakePersistent();
            }
        }
        #endregion InitializeByConstructor 

        #region InitializeByORMapper

        /// <summary>
        /// Method has to be defined because Inconsitency of entity gets lost. Not used on compatible base class
        /// because ORMapper cannot choose the correct method.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization runs first so that the internal initialization below sees a
            // fully initialized base entity.
            base.InitializeByORMapper();
            this.InternalInitialize();
            // Same exact type rule as in InitializeByConstructor, so a subclass loaded by the
            // mapper does not get its subsetted roles set up twice.
            if (this.GetType() == typeof(GraphicalCompositionValueDiagram))
            {
                this.InitializeSubsettedRolls();
            }
        }
        #endregion InitializeByORMapper

        #region InitializeForDeepCopy

		/// <summary>
        /// Initializes the entity for use by <see cref="DeepCopy"/>. This method should only called by a <i>copy constructor</i> of this class.
        /// </summary>
		/// <param name="source">
        /// The original source.
        /// </param>
        /// <param name="copyProtocol">
        /// For each entity stored in the source's copy protocol an instance is created on
        ///	the first call to DeepCopy(source) of the entity. On all following calls of DeepCopy(sourceEntity) with
        /// an entity instance stored in the copyProtocol the object in this copyProtocol is taken.
        /// </param>
        private void InitializeForDeepCopy(GraphicalCompositionValueDiagram source, ICopyProtocol copyProtocol)
		{
		}
	    #endregion InitializeForDeepCopy

		#region InitializeForShallowCopy
        /// <summary>
        /// Initializes the entity for use by <see cref="ShallowCopy"/>. This method should only called by a <i>copy constructor</i> of this class.
        /// </summary>
		/// <param name="source">
        /// The original source.
        /// </param>
        private void InitializeForShallowCopy(GraphicalCompositionValueDiagram source)
		{
		}
	    #endregion InitializeForShallowCopy

		#region InitializeSubsettedRolls
		/// <summary>
		/// Initializes the subsetted roles of the entity. 
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}
	    #endregion InitializeSubsettedRolls

        #region InternalInitialize

        private void InternalInitialize()
        {
        }

        #endregion InternalInitialize

        #endregion Initialization

        #region Internal Checks
        #region InternalCheckGetQualifiedName

        /// <summary>
        ///     Checks and calculation of result of property <see cref="QualifiedName"/>.
        /// </summary>
        /// <param name="errorHandling">
        ///     The <see cref="ErrorHandlingEnum"/>.
        /// </param>
        /// <param name="messages">
        ///     The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the qualified name can be returned, <c>false</c> otherwise.
        /// </returns>
         internal override bool InternalCheckGetQualifiedName(ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages)
         {
             return true;
         }
        #endregion InternalCheckGetQualifiedName

        #region InternalCheckCompositionValueContext

        /// <summary>
        /// Called by check method <see cref="CheckCompositionValueContext"/> for option <i>usercheck</i>.
        /// </summary>
		/// <param name="errorHandling">
		///     Defines the type of error handling.
		/// </param>
		/// <param name="messages">
		///     The container object for diagnostic messages.
		/// </param>
        /// <returns>
        ///     Returns true if no error has been detected, otherwise false.
        /// </returns>
		private bool InternalCheckCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			return true;
        }
        #endregion InternalCheckCompositionValueContext

        #region InternalCheckGetCompositionValueContext

		/// <summary>
		/// Checks internally whether a value can be returned for the subsetted property property <see cref="CompositionValueContext">CompositionValueContext</see>.
		/// </summary>
		/// <param name="errorHandling">
		///     Decides how to handle errors.
		/// </param>
		/// <param name="messages">
		///     The container object for diagnostic messages.
		///  </param>
        /// <returns>
		///     <c>true</c> if a value can be returned, <c>false</c> otherwise.
        /// </returns>
		internal bool InternalCheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			// Verifies the owner can be read as a CompositionValue under the subsetted property
			// name.
			return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue>(Owner,"Owner","CompositionValueContext", this, errorHandling, messages); 
        }
        #endregion InternalCheckGetCompositionValueContext

        #region InternalCheckQualifiedName

        /// <summary>
        ///     Internal checks for the subsetted property QualifiedName. 
        /// </summary>
        /// <param name="errorHandling">
        ///     Defines the type of error handling.
        /// </param>
        /// <param name="messages">
        /// 	The container object for diagnostic messages.
        /// </param>
        /// <returns>
        ///     Returns true if value checks succeeded, otherwise false.
        /// </returns>
        private bool InternalCheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion InternalCheckQualifiedName

        #region InternalCheckSetCompositionValueContext

        /// <summary>
        /// Called by check method <see cref="CheckSetCompositionValueContext"/> for option <i>usercheck</i>.
        /// </summary>
        /// <param name="value">
        /// Checked value
        /// </param>
		/// <param name="errorHandling">
		///     Defines the type of error handling.
		/// </param>
		/// <param name="messages">
		///     The container object for diagnostic messages.
		/// </param>
        /// <returns>
        ///     Returns true if no error has been detected, otherwise false.
        /// </returns>
		internal bool InternalCheckSetCompositionValueContext(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
			return true;
        }
        #endregion InternalCheckSetCompositionValueContext

        #endregion Internal Checks

        #endregion

        #region ICloneable implementation
        #endregion
    }
}
