namespace torneTec.Common.AddressOffsetCalculator
{
    /// <summary>
    /// A string of a fixed number of bytes, laid out like an array of characters.
    /// </summary>
    public class StringElement : Element
    {
        /// <param name="sizeInBytes">Size of the string buffer in bytes.</param>
        public StringElement(uint sizeInBytes) : base(DataType.String, sizeInBytes)
        {
        }
    }
}
