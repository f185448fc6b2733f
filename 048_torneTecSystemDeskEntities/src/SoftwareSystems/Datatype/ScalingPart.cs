#region Using directives

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec;

#endregion

#pragma warning disable 1591
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    [Serializable]
    // <summary>
    // This variant of a scalingPart just refers to a scaling type
    // property.
    // </summary>
    [NotificationDelegation("ScalingLibraryReference", "LibraryReference")]
    [NotificationDelegation("ScalingEntityType", "EntityType")]
    public partial class ScalingPart : EntityPart, IScaling
    {
        /// <summary>
        /// Keys under which errors for the GUI-bound properties are stored in
        /// PropertyErrorMessages; each check method clears and appends under the same key.
        /// </summary>
        private const string AuthorPropertyName = "AuthorGui";
        private const string DescriptionPropertyName = "DescriptionGui";
        private const string ScalingEntityTypePropertyName = "ScalingEntityTypeGui";
        private const string ScalingLibraryReferencePropertyName = "ScalingLibraryReferenceGui";
        private const string UnitPropertyName = "UnitGui";

        #region Constructors

        /// <summary>
        /// A part built from a name alone gets its own new ScalingType of that name, with no
        /// library reference.
        /// </summary>
        private static ScalingType DefaultType(string name)
        {
            return new ScalingType(name);
        }

        private static string DefaultName()
        {
            return ScalingType.ScalingTypePrefix;
        }

        internal ScalingPart()
            : this(DefaultName())
        {
        }

        internal ScalingPart(string name)
            : this(DefaultType(name), null, name)
        {
        }

        /// <summary>
        /// The entity type is null here, so name and unit checks fail until a type is available;
        /// the default name is only passed to the base.
        /// </summary>
        internal ScalingPart(ScalingType libraryReference)
            : this(null, libraryReference, DefaultName())
        {
        }

        protected ScalingPart(ScalingType entityType, ScalingType libraryReference, string name)
            : base(entityType, libraryReference, name, null)
        {
            // Runs after the base constructor so the roles it initializes already exist.
            this.InitializeByConstructor();
        }

        #endregion

        protected override string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName();
        }

        #region Custom code

        /// <summary>
        /// Checks if the scaling is compatible to the passed one.
        /// A scaling is incompatible if it is uncompatible as a ScalingEntityType.
        /// </summary>
        /// <param name="compareElement"></param>
        /// <returns>Indicates whether the scaling is compatible with the other one.</returns>
        public bool IsCompatibleScaling(ScalingPart compareElement)
        {
            // IsCompatibleScaling requires all entities to be persistent (if they 
            // were persisted before.

            if (ReferenceEquals(this, compareElement))
            {
                // The same instance is always compatible, even when it has no scaling type.
                return true;
            }

            // Both CheckGet calls must pass before ScalingEntityType is read, because that getter
            // throws when the check fails; a null compareElement is incompatible.
            if ((compareElement != null) &&
                (this.CheckGetScalingEntityType() && compareElement.CheckGetScalingEntityType())
              )
            {
                if ((this.ScalingEntityType != null) && (compareElement.ScalingEntityType != null) &&
                    this.ScalingEntityType.IsCompatibleScaling(compareElement.ScalingEntityType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if the scaling is compatible to the passed one while prevent that commonSTimeSeries is compatible with others.
        /// Checks also commonSTimeSeries in the detail.
        /// Used for controlviews in RealtimeType editor for complex scaling types
        /// and realtime variables.
        /// A scaling is incompatible if it is uncompatible as a ScalingEntityType.
        /// </summary>
        /// <param name="compareElement"></param>
        /// <returns>Indicates whether the scaling is compatible with the other one.</returns>
        public bool IsCompatibleScalingForRTEView(ScalingPart compareElement)
        {
            // IsCompatibleScaling requires all entities to be persistent (if they 
            // were persisted before.

            if (ReferenceEquals(this, compareElement))
            {
                return true;
            }

            // Same guard as in IsCompatibleScaling; only the final comparison on the scaling type
            // differs.
            if ((compareElement != null) &&
                (this.CheckGetScalingEntityType() && compareElement.CheckGetScalingEntityType())
              )
            {
                if ((this.ScalingEntityType != null) && (compareElement.ScalingEntityType != null) &&
                    this.ScalingEntityType.IsCompatibleScalingForRTEView(compareElement.ScalingEntityType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get default image and name pair
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return ScalingType.DefaultIcon;
            }
        }

        /// <summary>
        /// Gets whether this IBrowsableEntity is shown in some browsable areas like the model browser for example.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            // Always hidden from the browsable areas, whatever the owner.
            get { return false; }
        }

        /// <summary>
        /// Gets the Pathname which should be visible in the model browser or empty,
        /// if the entity is located in the software system, otherwise qualified name.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // Inside a software system the visible path is empty rather than the qualified
                // name.
                if (ScalingPart.IsInSoftwareSystem(this))
                {
                    return new Pathname(string.Empty);
                }

                return this.QualifiedName;
            }
        }

        /// <summary>
        /// Determines, if there is a Parent SoftwareSystem
        /// </summary>
        /// <param name="currentEntity">current branch of hierachie-entity</param>
        /// <returns>returns true if it is a child</returns>
        private static bool IsInSoftwareSystem(HierarchicallyEntity currentEntity)
        {
            // CheckGetOwner comes before Owner because reading Owner directly may throw. The
            // method walks up the owner chain until it finds a SoftwareSystem (true) or an owner
            // that is null or unreadable (false).
            if (currentEntity.CheckGetOwner() && currentEntity.Owner != null)
            {
                if (currentEntity.Owner is SoftwareSystem)
                {
                    return true;
                }

                return currentEntity.Owner != null ? ScalingPart.IsInSoftwareSystem(currentEntity.Owner) : false;
            }

            return false;
        }

        /// <summary>
        /// Gets the entity which should be visible in the model browser or null, if the entity is located in the software system,
        /// otherwise qualified name.
        /// </summary>
        /// <returns>
        /// The visible IBrowsableEntity in the model browser.
        /// </returns>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            // Inside a software system nothing is shown for this part; elsewhere the part itself
            // is shown.
            if (ScalingPart.IsInSoftwareSystem(this))
            {
                return null;
            }

            return this;
        }

        #endregion
    }
}
#pragma warning restore 1591
