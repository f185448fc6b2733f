namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>
        /// The array width stored on the struct element itself (read without the checks of
        /// <see cref="ArrayWidth"/>), as the struct element values copy it.
        /// </summary>
        internal int? LocalArrayWidth
        {
            get { return this.arrayWidth; }
        }

        /// <summary>
        /// The base type as shown beside a data type name, e.g. "uint8".
        /// </summary>
        internal static string BaseTypeToString(BaseTypeEnum baseType)
        {
            return baseType.ToString();
        }
    }
}
