namespace torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription
{
    /// <summary>
    /// The kind of a variable description file; the value's name, lower case, is the file extension
    /// (Trc, Trz and Hex are the same kinds as TRC, TRZ and HEX).
    /// </summary>
    public enum VariableDescriptionType
    {
        A2L,
        A2LT,
        TRC,
        TRT,
        TRZ,
        HEX,
        Mot,
        MAP,
        MAPX,
        Trc = TRC,
        Trz = TRZ,
        Hex = HEX,
        A2l = A2L,
        Unknown = 100,
        Csv = 101,
        Dsdes = 102,
    }
}
