using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    /// <summary>
    /// Describes a common object to a shadow object, which is used during a merge process to track the shadow instances
    /// that are being processed.
    /// </summary>
    /// <remarks>
    /// Shadow instances need an important object in order to store their changes accordingly. This is typically
    /// a unique identifier, user friendly name and the target object. For multiple systems the same topology instances
    /// may exists in different configurations, but the target object shall always remain the same.
    /// </remarks>
    internal class ShadowItemDescriptor
    {
        #region Attributes
        
        /// <summary>
        /// The name of the descriptor.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// The target object associated with the current shadow item.
        /// </summary>
        private readonly ITopologyInformationObject targetObject;

        /// <summary>
        /// The set of shadow objects that belong to the target object.
        /// </summary>
        private readonly Collection<IShadowObject> shadowObjects;

        /// <summary>
        /// The type that describes the expected type of the shadow instances.
        /// </summary>
        private readonly Type expectedItemType;

        /// <summary>
        /// The tracked age of the current shadow item.
        /// </summary>
        private ushort age;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the current item.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets the target object of the current item.
        /// </summary>
        public ITopologyInformationObject TargetObject
        {
            get
            {
                return targetObject;
            }
        }

        /// <summary>
        /// Gets the set of all shadow objects that are present in the current instance.
        /// </summary>
        public IEnumerable<IShadowObject> ShadowObjects
        {
            get
            {
                return this.shadowObjects;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the shadow items are empty.
        /// </summary>
        public bool IsOrphaned
        {
            get
            {
                return !this.shadowObjects.Any();
            }
        }

        /// <summary>
        /// Gets the number of linked references to the associated with the current shadow item.
        /// </summary>
        public uint RefereeCount
        {
            get 
            { 
                return Convert.ToUInt32(this.shadowObjects.Count); 
            }
        }

        /// <summary>
        /// Gets the age of the current object, which realtes to the processing state.
        /// </summary>
        public ushort Age
        {
            get { return age; }
        }

        #endregion

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShadowItemDescriptor"/> class.
        /// </summary>
        /// <param name="name">The name of the current item.</param>
        /// <param name="target">The target object of the item.</param>
        /// <param name="expectedShadowItemType">The type of all shadow items, which must be an interface identifier.</param>
        public ShadowItemDescriptor(string name, TopologyInformationObjectBase target, Type expectedShadowItemType)
        {
            // The fields are assigned before validation, but a throw discards the instance, so
            // nothing half-built escapes.
            this.name = name;
            this.targetObject = target;

            // An empty or whitespace-only name is rejected too, although the exception is
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (null == target)
            {
                throw new ArgumentNullException("target");
            }

            if ((Type)null == expectedShadowItemType)
            {
                throw new ArgumentNullException("expectedShadowItemType");
            }

            // Only interfaces are allowed because VerifyExpectedType checks them with
            // GetInterfaces, which never lists class types.
            if (!expectedShadowItemType.IsInterface)
            {
                throw new ArgumentException("The shadow items may only be matched against interfaces.", "expectedShadowItemType");
            }

            this.expectedItemType = expectedShadowItemType;
            this.shadowObjects = new Collection<IShadowObject>();
            this.age = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified shadow item to the set of shadow objects, which are linked to the specified target instance.
        /// </summary>
        /// <param name="shadowItem">The shadow item instance.</param>
        public void AddShadowObject(IShadowObject shadowItem)
        {
            if (shadowItem == null)
            {
                return;
            }

            VerifyExpectedType(shadowItem);

            // Duplicates are not filtered, so adding the same shadow twice counts it twice and
            // later makes AgeDescriptor skip initialization.
            this.shadowObjects.Add(shadowItem);
        }

        /// <summary>
        /// Age the descriptor, which indicates the age in which the current model has been processed.
        /// </summary>
        /// <remarks>
        /// This information is especially important for the following reasons:
        /// <para>
        /// Direct bus connections need to be established after the created bus instance exists.
        /// Label and Function mapping needs to be established after the creation of the actual label/function
        /// object.
        /// </para>
        /// </remarks>
        public void AgeDescriptor()
        {
            // An orphan never ages, so its age stays where it was.
            if (IsOrphaned)
            {
                return;
            }

            // The target item is initialized only on the first aging, and only when exactly one
            // shadow exists. With more than one, this is logged and the age stays 0, so the
            // attempt repeats on every aging.
            if (Age == 0)
            {
                if (shadowObjects.Count != 1)
                {
                    MergeLog.Instance.LogRegular("Initializing shadow item. Age is set to 0, but it already has {0} references. Initialization skipped.", shadowObjects.Count);
                    return;
                }

                try
                {
                    shadowObjects.Single().InitializeTargetItem();
                }
                catch (Exception e)
                {
                    // Any failure during initialization is wrapped, and the age is not
                    // incremented, so the next aging tries again.
                    throw new SystemBuilderException("Merge for shadow instance has failed.", e);
                }
            }

            // Age is a ushort and wraps back to 0 after 65535 agings, which would start
            // initialization again.
            age++;
        }

        /// <summary>
        /// Remove the specified shadow item from the list of all available elements.
        /// </summary>
        /// <param name="shadowItem">The shadow item to remove.</param>
        public void RemoveShadowObject(IShadowObject shadowItem)
        {
            if (shadowItem == null)
            {
                return;
            }
            
            // Only the first occurrence is removed, and removing the last one makes the descriptor
            // an orphan.
            this.shadowObjects.Remove(shadowItem);
        }

        /// <summary>
        /// Gets a value which indicates whether the specified data object has a shadow instance attached.
        /// </summary>
        /// <param name="id">The id of the object.</param>
        /// <returns>True, if the object has a shadow instance, else false</returns>
        internal bool ContainsShadowObject(Guid id)
        {
            return shadowObjects.Any(item => item != null && item.Id == id);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Verify that the provided item has the expected type and implements the correct interface type.
        /// </summary>
        /// <param name="item">The item which shall be checked.</param>
        private void VerifyExpectedType(IShadowObject item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            var itemType = item.GetType();
            var interfaces = itemType.GetInterfaces();

            // The check is exact interface identity, so it passes for interfaces the item's class
            // implements directly or through inheritance.
            if (!interfaces.Contains(this.expectedItemType))
            {
                throw new InvalidOperationException("The shadow item does not implement " + this.expectedItemType.FullName);
            }
        }

        #endregion
    }
}
