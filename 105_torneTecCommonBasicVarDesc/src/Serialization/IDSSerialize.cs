namespace torneTec.Common.Serialization
{
    /// <summary>
    /// A serializer that values are written to and read back from in the same order.
    /// </summary>
    public interface IDSSerialize
    {
        void WriteValue(object value);
        object ReadValue();
    }
}
