/*
 * Completes ModeDeclaration with naming, icons, compatibility and browsing behavior. A declaration
 * created without a name gets one generated from its owner's members using the ModeDeclaration
 * prefix, and both constructors finish with InitializeByConstructor. IsCompatible treats two
 * declarations as matching when they are the same object, or when both names and both descriptions
 * can be read and are equal. VisibleQualifiedName builds a path from the namespace's qualified
 * name plus this name. SetModeDeclarationGroupNamespace replaces the Namespace and raises a change
 * notification under the ModeDeclarationGroupNamespace name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region ModeDeclaration
    public partial class ModeDeclaration : IContainsCustomAttributes
    {
        /// <summary>
        /// This key is removed from PropertyErrorMessages by the group-namespace CheckGet and
        /// CheckSet methods when errors are reported as property info.
        /// </summary>
        const string ModeDeclarationGroupNamespacePropertyName = "ModeDeclarationGroupNamespaceGui";



        #region skeleton functions

        private string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        private static string DefaultName(Namespace owner)
        {
            // Casts the owner's OwnedMembers to a derived named entity list and asks it for a name
            // built from the resource prefix that is valid among those members.
            return ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(SoftwareSystemsResources.ModeDeclarationPrefix);
        }

        /// <summary>
        ///  Constructor of ModeDeclaration.<br></br>
        /// </summary>
        internal ModeDeclaration(ModeDeclarationGroupType owner)
            : this(DefaultName(owner), owner)
        { }

        /// <summary>
        ///  Constructor of ModeDeclaration with explicit name.<br></br>
        /// </summary>
        internal ModeDeclaration(string name, ModeDeclarationGroupType owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }


        #endregion

        #region icons
        /// <summary>
        /// Returns the list of all icons of the the type ModeDeclaration.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(ModeDeclarationInformation.AllIcons);
            }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return ModeDeclarationInformation.DefaultIcon;
            }
        }
        #endregion


        internal bool IsCompatible(ModeDeclaration compareElement, params EntityMessageContainer[] messages)
        {
            
            if (this == compareElement)
                return true;

            bool result = true;

            // Each clause short-circuits. If a name check or the name comparison fails, the
            // description is neither checked nor compared, and messages receive only the name
            // errors.
            result = result && CheckGetName(messages) && compareElement.CheckGetName(messages) && Name == compareElement.Name;
            result = result && CheckGetDescription(messages) && compareElement.CheckGetDescription(messages) && Description == compareElement.Description;
            
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        [System.ComponentModel.Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // Without a readable name the result is an empty Pathname. With a name but no
                // readable or set namespace, it is just the name. For example, a declaration named
                // Off in a group gives the group's visible path with Off appended as its last
                // segment.
                if (CheckGetName())
                {
                    if (CheckGetNamespace() && this.Namespace != null)
                    {
                        return Namespace.VisibleQualifiedName.AppendPathSegment(this.Name);
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        [System.ComponentModel.Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            return this;
        }


        /// <summary>
        ///  Set ModeDeclarationGroupNamespace.<br></br>
        /// </summary>
        internal void SetModeDeclarationGroupNamespace(ModeDeclarationGroupType value)
        {
            // Comparing first keeps an unchanged value from firing a notification.
            if (this.Namespace != value)
            {
                Namespace = value;
                NotifyPropertyChanged("ModeDeclarationGroupNamespace");
            }
        }


    }

    #endregion

}
