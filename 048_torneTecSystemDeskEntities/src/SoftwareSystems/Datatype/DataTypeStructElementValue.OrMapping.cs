namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <content>
    /// The OpenAccess/ORM mapping for this class.
    /// </content>
    public sealed partial class DataTypeStructElementValue
    {
        /// <summary>
        /// The DomainClassInfo shared by all instances of this class.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Create a DomainClassInfo holding all scalar fields (primitives as well as elements) of this class.
        /// </summary>
        /// <returns>Instance of DomainClassInfo.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

            domainClassInfo.AddPrimitiveScalarFieldInfo<int?>(
                "arrayWidth",
                item => ((DataTypeStructElementValue)item).arrayWidth,
                (item, value) => ((DataTypeStructElementValue)item).arrayWidth = value);

            // The owned-members ID lets the ORM treat the data type as a child owned by this
            // element.
            domainClassInfo.AddElementScalarFieldInfo<DataTypeValue>(
                "dataType",
                item => ((DataTypeStructElementValue)item).dataType,
                (item, value) => ((DataTypeStructElementValue)item).dataType = value,
                Namespace.OwnedMembersAttribute.ID);

            domainClassInfo.AddPrimitiveScalarFieldInfo<ORLimit>(
                "localMinValue",
                item => ((DataTypeStructElementValue)item).localMinValue,
                (item, value) => ((DataTypeStructElementValue)item).localMinValue = value);

            domainClassInfo.AddPrimitiveScalarFieldInfo<ORLimit>(
                "localMaxValue",
                item => ((DataTypeStructElementValue)item).localMaxValue,
                (item, value) => ((DataTypeStructElementValue)item).localMaxValue = value);

            return domainClassInfo;
        }

        /// <summary>
        /// Gets the instance of DomainClassInfo for this concrete class.
        /// </summary>
        /// <remarks>
        /// Due to the static initialization some special preparation is needed in the derived class.
        /// </remarks>
        /// <returns>Instance of DomainClassInfo.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The info is built lazily once and shared by all instances; nothing here guards
            // against two threads building it at the same time.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }
    } // class
} // namespace
