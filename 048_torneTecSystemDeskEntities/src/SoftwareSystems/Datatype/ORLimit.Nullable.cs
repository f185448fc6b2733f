namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial struct ORLimit
    {
        /// <summary>
        /// A missing limit (null) maps to NULL, a present one as the limit itself.
        /// </summary>
        public static implicit operator ORLimit(Limit? value)
        {
            return value.HasValue ? (ORLimit)value.Value : NULL;
        }
    }
}
