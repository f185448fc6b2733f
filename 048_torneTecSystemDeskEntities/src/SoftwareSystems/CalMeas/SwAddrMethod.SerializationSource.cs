namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    public partial class SwAddrMethod
    {
        /// <summary>
        /// The instance the ORM copies fields from while it runs <see cref="OpenAccessEnhancedCopyField"/>
        /// (the enhancer's copy source); null outside such a copy.
        /// </summary>
        [global::System.NonSerialized]
        protected object OpenAccessEnhancedSerializationSource;
    }
}
