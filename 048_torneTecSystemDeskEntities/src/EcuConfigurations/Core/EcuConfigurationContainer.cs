/*
 * Adds the data behind an ECU configuration container: a definition path, parameter and reference
 * value lists, and nested sub-containers. It also sets how the container appears when browsed. The
 * isSupportedBySystemDesk flag decides whether the container is shown under its own name or
 * hidden. Parent container and module configuration both read the one shared Owner, so their get
 * checks run the same owner checks. Sub-containers are checked before each add so that a container
 * can never end up nested inside itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Properties = torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    [System.Serializable]
    [NotificationDelegation("ParentContainer", "Owner")]
    [NotificationDelegation("ModuleConfiguration", "Owner")]
    public partial class EcuConfigurationContainer : Namespace, IDefinitionReference, IBrowsableEntity
    {
        /// <summary>
        /// These Gui-suffixed names are the keys that the check methods remove from
        /// PropertyErrorMessages when errorHandling is ThrowExceptionToGui; new hides same-named
        /// base members.
        /// </summary>
        private new const string DefinitionReferencePropertyName = "DefinitionReferenceGui";
        private new const string ParameterValuesPropertyName = "ParameterValuesGui";
        private new const string SubContainersPropertyName = "SubContainersGui";
        private new const string ReferenceValuesPropertyName = "ReferenceValuesGui";
        private new const string ParentContainerPropertyName = "ParentContainerGui";
        private new const string ModuleConfigurationPropertyName = "ModuleConfigurationGui";
        /// <summary>
        /// A flag indicating whether an ECU is supported by SystemDesk.
        /// </summary>
        private bool isSupportedBySystemDesk;

        private Pathname definitionReference;

        /// <summary>
        /// The three lists are created in Initialize, registered with the owned-entity union lists
        /// in InitializeSubsettedRolls, and replaced by copies in the copy constructor.
        /// </summary>
        private EntityList<ParameterValue> parameterValues;

        private EntityList<EcuConfigurationContainer> subContainers;

        private NamedObjectReferenceList referenceValues;

        /// <summary>
        /// Defines a complementary icon vector to be handled by EntityImage designer
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds this type's icons to whatever dictionary the base property returns.
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        #region IBrowsableEntity

        /// <summary>
        /// Defaults custom icon
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return DefaultIcon; }
        }

        /// <summary>
        /// Defines whether an ecu can be browsed.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Containers flagged as supported are not browsable, and the two members below
                // treat them the same way.
                return !isSupportedBySystemDesk;
            }
        }

        /// <summary>
        /// Defines the visible qualified Name of an ecu.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (isSupportedBySystemDesk)
                {
                    // An empty pathname stands in for the qualified name, so a supported container
                    // shows no visible name.
                    return new Pathname(string.Empty); 
                }
                else
                {
                    return QualifiedName;
                }
            }
        }

        /// <summary>
        /// Gets the visible representation of an ecu.
        /// </summary>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (isSupportedBySystemDesk)
            {
                // Null means there is no visible entity to show.
                return null;
            }
            else
            {
                return this;
            }
        }

        #endregion

        private void InternalInitialize()
        {
            // Runs after Initialize has created subContainers, on both the constructor path and
            // the OR-mapper path, so every add goes through CheckAddSubContainer.
            subContainers.AddAdditionalAddItemCheck(CheckAddSubContainer);
        }

        internal bool InternalCheckGetParentContainer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // CheckGetParentContainer already called CheckGetOwner, so it runs a second time here;
            // the && stops at the first check that fails.
            var returnvar = CheckGetOwner(errorHandling, messages);
            returnvar = returnvar && CheckGetSubsettedProperty<EcuConfigurationContainer>(Owner, "Owner", "ParentContainer", this, errorHandling, messages);
            return returnvar;
        }

        internal bool InternalCheckGetModuleConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var returnvar = CheckGetOwner(errorHandling, messages);
            returnvar = returnvar && CheckGetSubsettedProperty<ModuleConfiguration>(Owner, "Owner", "ModuleConfiguration", this, errorHandling, messages);
            return returnvar;
        }

        /// <summary>
        /// Returns false if the candidate is this container or has this container anywhere below
        /// it. Example: A holds B, and adding A into B calls B's check with A; A is not B, so A's
        /// SubContainers are walked, B equals this, and the result is false. A null candidate
        /// passes.
        /// </summary>
        private bool CheckAddSubContainerRecursive(EcuConfigurationContainer configurationContainer)
        {
            bool e = true;
            if (configurationContainer != null)
            {
                if (configurationContainer == this)
                {
                    e = false;
                }
                else
                {
                    // This reads the public property, which goes through the checked getter with
                    // ThrowException.
                    foreach (var subConfigurationContainer in configurationContainer.SubContainers)
                    {
                        if (!CheckAddSubContainerRecursive(subConfigurationContainer))
                        {
                            e = false;
                            break;
                        }
                    }
                }
            }
            return e;
        }

        private bool CheckAddSubContainer(object reference, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            global::torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(reference, "reference");
            // A reference that is not a container becomes null here and passes the cycle test.
            var sub = reference as EcuConfigurationContainer;
            if (!CheckAddSubContainerRecursive(sub))
            {
                // What DoErrorHandlingAdd does depends on errorHandling; its result is combined
                // into returnvar.
                returnvar &= DoErrorHandlingAdd(Properties.EcuConfigurationsProperties.EcuConfigurationsResources.CheckAddSubContainerRecursiveMessage, null, errorHandling, messages);
            }

            return returnvar;
        }

        internal bool InternalCheckSetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            // Null and empty paths are allowed; only paths longer than DBColumnSizeLarger are
            // rejected.
            if (value != null && !string.IsNullOrEmpty(value.FullPath) && value.FullPath.Length > DBColumnSizeLarger)
            {
                // The current DefinitionReference value, not the new one, is passed to the error
                // handler.
                returnvar &= DoErrorHandlingSetter(DefinitionReference, Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }

            return returnvar;
        }
    }
}
