#region Using Directives

using System;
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
    /// The base class for all objects that represent any kind of entity that is used to calibrate (access via the ASAM-MCD-2 MC API or any other calibration method) an ECU from within a runnable. 
    ///
    /// At least one of the access variants have to set for a <see cref="Runnable" />. Therefore, it is necessary explicitly declare the owner during the construction of an object of this type (or an inheriting type.  
    /// </summary>
    [Persistent]
    [DomainClassInfo]
    public abstract class CalibrationAccessDetail : LibraryElement
    {
        #region Constructors

        /// <summary>
        /// Constructs a <b><i>CalibrationAccessDetail</i></b> instance with a given name.
        /// </summary>
        /// <param name="name">Name for the CalibrationAccessDetail object.</param>
        /// <param name="owner">The Runnable that is the owner of the new CalibrationAccessDetail object.</param>
        internal CalibrationAccessDetail(string name, Runnable owner)
            : base(name, owner)
        {
        }


        /// <summary>
        /// Parameterless constructor for ORM materialization only; it sets neither name nor owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationAccessDetail()
        { }


        /// <summary>
        /// Protected deep copy constructor. Use <see cref="BaseElement.DeepCopy"/> to create copies of this object.
        /// </summary>
        /// <param name="source">The source object that is deep copied.</param>
        /// <param name="copyProtocol">The copy protocol for the copy process.</param>
        protected CalibrationAccessDetail(CalibrationAccessDetail source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }
        #endregion

        #region Properties


        /// <see cref="NamedEntity.Name" />
        /// <remarks>
        /// <para>The name of a CalibrationAccessDetail intance which did not specify one is generated.</para>
        /// <para>It is not possible to set a name longer than 1000 characters.</para>
        /// </remarks>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            // An empty or null stored name is never returned; a generated name is returned instead
            // without being stored.
            get
            {
                // The generated name therefore follows changes in whatever GenerateDefaultName
                // uses, until a real name is set.
                if (string.IsNullOrEmpty(base.Name))
                {
                    return this.GenerateDefaultName();
                }
                return base.Name;
            }
            // Setting null or an empty string brings back the generated name on the next read.
            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// Indicates wheter the name of the access detail has been generated (for undefined names). This informaton is necessary during synchronization of values.
        /// </summary>
        internal bool HasGeneratedName
        {
            // Reads the stored name, not the overridden property, because the property never
            // returns an empty name.
            get { return string.IsNullOrEmpty(base.Name); }
        }

        #endregion

        /// <summary>
        /// Generates the name used when no name has been specified.
        /// </summary>
        protected abstract string GenerateDefaultName();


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
