#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System.Xml.Schema;
using System.ComponentModel;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>        
    /// <para>This class represents the values for a synchronizable access variant (from within a runnable) to a calibration parameter (e.g. Measurement, Calibration, etc.). 
    /// The instances of this value are owned by the <see cref="RunnableValue" />. *AccessDetailValue objects are created accordingly to the given calibration access variant.</para>
    ///
    /// <para>At least one calibration access type has to be modeled for a Runnable calling (RTE or SchedulerAPI). Therefore, the <see cref="RunnableValue" /> is the parent of an instance of this value.</para>
    /// </summary>
    [Persistent]
    [DomainClassInfo]
    public abstract class CalibrationAccessDetailValue : SynchronizableValueElement
    {
        #region Constructors

        /// <summary>
        /// Constructs a <b><i>CalibrationAccessDetailValue</i></b> instance with a given name.
        /// </summary>
        /// <param name="name">Name for the calibration access detail value object.</param>
        /// <param name="owner">Namespace that is the owner of the new calibration access detail value object.</param>
        internal CalibrationAccessDetailValue(string name, RunnableValue owner)
            : base(name, owner, null)
        {
        }


        /// <summary>
        /// Parameterless constructor for ORM materialization only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationAccessDetailValue()
        { }


        /// <summary>
        /// Protected deep copy constructor. Use <see cref="BaseElement.DeepCopy"/> to create copies of this object.
        /// </summary>
        /// <param name="source">The source object that is deep copied.</param>
        /// <param name="copyProtocol">The copy protocol for the copy process.</param>
        protected CalibrationAccessDetailValue(CalibrationAccessDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }
        #endregion

        #region Properties


        /// <see cref="NamedEntity.Name" />
        /// <remarks>
        /// <para>The name of a CalibrationAccessDetailValue intance which did not specify one is generated.</para>
        /// <para>It is not possible to set a name longer than 1000 characters.</para>
        /// </remarks>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            // With no stored name a generated one is returned on each read and never saved.
            get
            {
                if (string.IsNullOrEmpty(base.Name))
                {
                    return this.GenerateDefaultName();
                }
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        #endregion

        /// <summary>
        /// Generates the name used when no name has been specified.
        /// </summary>
        protected abstract string GenerateDefaultName();

        /// <summary>
        /// Keeps a value's name generated when its library element has only a generated name, so
        /// the value does not hold a fixed copy of it.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
            
            // Assumes the library link is set and is a CalibrationAccessDetail; a null link throws
            // here.
            if (((CalibrationAccessDetail)this.LibraryElementLink).HasGeneratedName)
            {
                // Clearing the stored name after the base synchronization overrides any name it
                // copied, so the getter generates one again.
                this.SetName(null);
            }
            return results;
        }
        #region DomainClassInfo
        /// <summary>Creates the domain class info.</summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo discInfo = base.CreateDomainClassInfo();
            return discInfo;
        }
        #endregion
    }
}
