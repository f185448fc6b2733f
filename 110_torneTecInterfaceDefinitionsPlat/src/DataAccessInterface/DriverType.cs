namespace torneTec.DataAccessInterface
{
    /// <summary>The driver through which platform management reaches a platform (the number a seeker gives as its DriverType).</summary>
    public enum DriverType
    {
        Master,
        // Reaches its platforms through the host library (CLIB); verified before the others, which may refer to them.
        XilDp,
    }
}
