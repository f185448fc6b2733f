using System;
using System.ComponentModel;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System.Diagnostics;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Base class for simulation entities.
    /// </summary>
    /// <remarks><para>This is a mostly abstract class. </para><para>Some methods are NOT overridden by child classes, therefore care needs to be taken, when these are overridden in children. </para><para>See description for the following methods for more information.</para><para>- IsCopyOf</para><para>- Copy </para><para>- override Rebind( newParent ) </para></remarks>
    /// <seealso cref="T:torneTec.SystemDesk.Entities.Simulations.Simulation"/> <seealso cref="T:torneTec.SystemDesk.Entities.Simulations.ResultStore"/>
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent()]
    public abstract class SimulationEntityBase : ExperimentSimulationEntityBase
    {
        [OwnedEntities]
        private Configuration configuration;

        /// <con>constructors</con>
        protected SimulationEntityBase(SimulationEntityBase source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // copy the composites
            if (source.@configuration != null)
            {
                // The copy gets its own Configuration rather than sharing the source's, so
                // changing one item's configuration never alters the other's; DeepCopy receives
                // the same copyProtocol as the base copy.
                this.configuration = source.@configuration.DeepCopy(copyProtocol) as Configuration;
            }
            else
            {
                // A source without a configuration yields a copy without one; no empty
                // configuration is created.
                this.configuration = null;
            }

            // The deep copy still names the source as owner until it is re-owned here; skipping
            // this would leave the copied part attached to the original item.
            if (this.configuration != null)
            {
                // deep copy is done for composite part: updated owner
                this.UpdateOwnerAfterCopy(this.configuration);
            }

        }



        /// <con>constructors</con>
        [Obsolete("Only ORM purposes")]
        protected SimulationEntityBase() //Only ORM purposes!
        {}

        /// <con>constructors</con>
        protected SimulationEntityBase(ValueElement owner)
            : base(owner)
        {}


#region DeletePropertyChild

        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        /// <param name="child">The child to delete, don't forget the 'type' parameter.</param>
        /// <returns><c>true</c> if child could be deleted successfully; otherwise deletion failed</returns>
        /// <exception cref="T:torneTec.SystemDesk.Core.DomainException">if an error occurs</exception>
        /// <seealso cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/> <seealso cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Delete"/>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Only the owned Configuration is handled here; any other child goes to the base class
            // so the rest of the hierarchy can delete its own parts.
            if (child == this.@configuration)
            {
                // Deleting goes through the public setter, so the write-access check and the
                // change notification apply just as for an ordinary set; a read-only item makes
                // this throw instead of returning false.
                this.Configuration = null;
                return true;
            }
            else
            {
                return base.DeletePropertyChild(child);
            }
        }
#endregion

#region Properties

#region Configuration
        /// <summary>
        /// Gets or sets composite part 'Configuration'.
        /// </summary>
        /// <exception cref="T:torneTec.SystemDesk.Core.DomainException">if an error in [n, Dialog, EntityProperty, inherited, dialog.check result] occurs</exception>
        // PROP COMPOSITE: SDK
        [PropertyChangedEvent()]
        [Category("Debug")]
        [UncheckedGetter()]
        public Configuration Configuration
        {
            get
            {
                return this.configuration;
            }
            set
            {
                // Check and set run together in TrySetConfiguration; the result is then turned
                // into an exception, so callers that prefer a result object call
                // TrySetConfiguration directly.
                ElementCheckResult checkResult = this.TrySetConfiguration(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Performs "set" operation. Adopts composite, releases old composite, adapts owner, raises property change event, sets members of composites, loads or copies composite if necessary.
        /// </summary>
        /// <param name="value">new composite</param>
        private void SetConfiguration(Configuration value)
        {
            // Assigning the current value again is a no-op and raises no change event.
            if (this.@configuration != value)
            {
                // The old value is kept so UpdateAfterPropertyChange can receive both the released
                // and the adopted part.
                BaseElement oldValue = this.@configuration;
                this.configuration = value;
                UpdateAfterPropertyChange(oldValue, value, "Configuration");
            }
        }

        /// <summary>
        /// Check, if the property 'Configuration' can be set.
        /// </summary>
        /// <param name="value">new composite</param>
        /// <returns>error message</returns>
        /// <exception cref="T:torneTec.SystemDesk.Core.DomainException">if an error in [n, Dialog, EntityProperty, inherited, dialog.check result] occurs</exception>
        public ElementCheckResult TrySetConfiguration(Configuration value)
        {
            ElementCheckResult result = this.CheckSetConfiguration(value);
            // The field is changed only when the check passes; on failure the result is returned
            // and the old configuration stays.
            if ((bool)result)
            {
                this.SetConfiguration(value);
            }
            return result;
        }

        /// <summary>
        /// Check, if the property 'Configuration' can be set.
        /// </summary>
        /// <param name="value">new composite</param>
        /// <returns>error message</returns>
        /// <exception cref="T:torneTec.SystemDesk.Core.DomainException">if an error in [n, Dialog, EntityProperty, inherited, dialog.check result] occurs</exception>
        public ElementCheckResult CheckSetConfiguration(Configuration value)
        {
            // Only write access is checked; null and any Configuration instance are otherwise
            // accepted.
            ElementCheckResult checkResult = CheckIsWriteable();
            return checkResult;
        }
#endregion

#endregion

        #region CreateDomainClassInfo

        /// <summary>
        /// Creates the <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo"/> object for this class in <see cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DomainClassInfo"/> property. This method will only be called once from the framework.
        /// </summary>
        /// <seealso cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DomainClassInfo"/> <seealso cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo"/>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers the raw field under the name "configuration" and tagged as an owned
            // entity, so generic access sees it as a composite part of this item.
            info.AddElementScalarFieldInfo<Configuration>("configuration", new ElementScalarFieldGetter<Configuration>(ElementScalarFieldGetter_configuration), new ElementScalarFieldSetter<Configuration>(ElementScalarFieldSetter_configuration), OwnedEntitiesAttribute.ID);
            return info;


        }

        #region Scalar field getter, setter
        /// <summary>
        /// Static accessor for the generic field registration; the cast throws if the item is not a
        /// SimulationEntityBase.
        /// </summary>
        private static Configuration ElementScalarFieldGetter_configuration(IBaseElement item)
        {
            return ((SimulationEntityBase)item).configuration;
        }

        /// <summary>
        /// Writes the field directly, bypassing the write-access check, the equality test and the
        /// change notification that the Configuration setter performs.
        /// </summary>
        private static void ElementScalarFieldSetter_configuration(IBaseElement item, Configuration value)
        {
            ((SimulationEntityBase)item).configuration = value;
        }
        #endregion

        #endregion
        
    }
}
