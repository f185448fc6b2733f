/*
 * Names the icon resource for a model element class by pairing a resource type with an icon name
 * and a default-icon flag, all read-only after construction. A class may carry several of these.
 * Because Inherited is false, reflection on a derived class does not return its base class's
 * icons.
 */
using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// standard icon attribute for SD model elements
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public sealed class StandardIconAttribute : Attribute
    {
        private Type resourceManagerType;

        private string iconName;

        private bool isDefaultIcon;

        public StandardIconAttribute(Type resourceManagerType, string iconName, bool isDefaultIcon)
        {
            this.isDefaultIcon = isDefaultIcon;
            this.iconName = iconName;
            this.resourceManagerType = resourceManagerType;
        }

        /// <summary>
        /// This shorthand marks the icon as the default one, so
        /// StandardIcon(typeof(DiagramsResources), "SwComponentDiagramIcon") gives IsDefaultIcon
        /// true.
        /// </summary>
        public StandardIconAttribute(Type resourceManagerType, string iconName)
            : this(resourceManagerType, iconName, true)
        {
        }

        public bool IsDefaultIcon
        {
            get
            {
                return this.isDefaultIcon;
            }
        }

        public string IconName
        {
            get
            {
                return this.iconName;
            }
        }

        public Type ResourceManagerType
        {
            get
            {
                return this.resourceManagerType;
            }
        }
    }
}
