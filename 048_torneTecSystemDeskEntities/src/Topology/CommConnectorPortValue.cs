using System;

using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using System.ComponentModel;
using Telerik.OpenAccess;



namespace torneTec.SystemDesk.Entities.Topology
{
    [DomainClassInfo]
    [Persistent]
    [Serializable]
    public abstract class CommConnectorPortValue : ValueElement, IAffectsSignalMapping
    {
        private CommunicationDirectionType communicationDirection;

        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("communicationDirection")]
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                return this.communicationDirection;
            }
            set
            {
                // Goes through the checked path, so a read-only element raises an exception here
                // instead of changing silently.
                ElementCheckResult result = this.TrySetCommunicationDirection(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        #region Managed Getters and Setters

        private void SetCommunicationDirection(CommunicationDirectionType value)
        {
            // Setting the same value does nothing: no change notification and no toggle on the
            // connector.
            if (this.communicationDirection != value)
            {
                CommunicationDirectionType old = this.communicationDirection;
                this.communicationDirection = value;
                // The change is reported before the connector reacts, so the connector sees the
                // new direction already stored.
                this.UpdateAfterPrimitiveChange("CommunicationDirection", SynchronizationRelevanceKind.DontUpdateCounter);
                // The owning connector is told the old direction so it can update its own
                // bookkeeping for this port; this only happens when the value actually changed.
                if (this.Owner is CommunicationConnectorValue)
                    (this.Owner as CommunicationConnectorValue).ToggleDirection(this, old);
            }
        }

        #endregion


        #region Checked methods for primitive locals and related elements

        /// <summary>
        /// Tries to set the <see cref="CommunicationDirection"/> property directly at
        /// this element.
        /// (For more information see the topic of the <see cref="CommunicationDirection"/> property.)
        /// </summary>
        /// <returns>the result of the check</returns>
        public ElementCheckResult TrySetCommunicationDirection(CommunicationDirectionType value)
        {
            ElementCheckResult result = CheckSetCommunicationDirection(value);
            // The field is only written when the writeability check passes; on failure the failing
            // result is returned and nothing changes.
            if (result)
                SetCommunicationDirection(value);

            return result;
        }

        /// <summary>
        /// Checks that it is admissible to set the <see cref="CommunicationDirection"/> property
        /// directly at this element.
        /// (For more information see the topic of the <see cref="CommunicationDirection"/> property.)
        /// Hint: If you want to check this method, please consdier also <see cref="TrySetCommunicationDirection(CommunicationDirectionType)"/>.
        /// </summary>
        /// <returns>the result of the check.</returns>
        public ElementCheckResult CheckSetCommunicationDirection(CommunicationDirectionType value)
        {
            // Any direction value is accepted; only the element's writeability is checked.
            ElementCheckResult check = this.CheckIsWriteable();
            return check;
        }
        #endregion



        #region Constructors
        [Obsolete("Only for ORM purposes", false)]
        protected CommConnectorPortValue()
        {
        }

        public CommConnectorPortValue(String name, CommunicationConnectorValue owner) : base(name, owner)
        {
        }

        /// <summary>
        /// The name is derived from the owner with no proposal, giving a fresh default name under
        /// that connector.
        /// </summary>
        public CommConnectorPortValue(CommunicationConnectorValue owner) : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// This constructor is used in <see cref="CopyProtocolAlgorithm{T}"/>, <see cref="ExportAsCopyAlgorithm{T}"/> and <see cref="ImportAsCopyAlgorithm{T}"/> to create
        /// copyies of this element. Do not use it for self implemented copy procedures.
        /// </summary>
        /// <param name="source">the source element to copy</param>
        /// <param name="copyProtocol">the copy protocol used in any algorithms</param>
        protected CommConnectorPortValue(CommConnectorPortValue source, ICopyProtocol copyProtocol) : base (source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }
        /// <summary>
        /// Returns the DefaultName for this type dependant on the owner and the proposalName,
        /// if you want to create a default name outside of the constructors.
        /// </summary>
        /// <param name="owner">the related owner</param>
        /// <param name="proposalName">a valid name provided by a user</param>
        static private String DefaultName(CommunicationConnectorValue owner, String proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, TopologyResources.CommConnectorPortValuePrefix, proposalName);
        }

        #endregion

        #region Copy Protocol
        /// <summary>
        /// Copies the field directly, bypassing the setter, so a copy neither raises change
        /// notifications nor toggles the owning connector.
        /// </summary>
        private void InitializePrimitivesForCopy(CommConnectorPortValue source)
        {
            this.communicationDirection = source.communicationDirection;
        }


        protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
        {
            // Primitives are taken over before the base update runs.
            InitializePrimitivesForCopy((CommConnectorPortValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion


        #region Generated DomainClassInfo

        /// <summary>
        /// This method returns the metadata for this type and will be automatically generated from the docu generator.
        /// </summary>
        /// <returns>the element information</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers raw field access for the generic metadata machinery; these accessors skip
            // the check and the connector toggle.
            info.AddPrimitiveScalarFieldInfo<CommunicationDirectionType>("communicationDirection",
                PrimitiveScalarFieldGetter_communicationDirection,
                PrimitiveScalarFieldSetter_communicationDirection);
            return info;
        }

        private static CommunicationDirectionType PrimitiveScalarFieldGetter_communicationDirection(IBaseElement item){
			return ((CommConnectorPortValue)item).communicationDirection;
		}

        private static void PrimitiveScalarFieldSetter_communicationDirection(IBaseElement item, CommunicationDirectionType value){
			((CommConnectorPortValue)item).communicationDirection = value;
		}
        #endregion
    }
}
