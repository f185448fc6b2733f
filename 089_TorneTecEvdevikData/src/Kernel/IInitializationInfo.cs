namespace TorneTec.Evdevik.Data.Kernel
{
    /// <summary>
    /// What a module gets at initialisation: its own access and the base access it builds on.
    /// </summary>
    public interface IInitializationInfo
    {
        Access Access { get; }

        Access BaseAccess { get; }
    }

    public class InitializationInfo : IInitializationInfo
    {
        public InitializationInfo(Access access, Access baseAccess)
        {
            Access = access;
            BaseAccess = baseAccess;
        }

        public Access Access { get; }

        public Access BaseAccess { get; }
    }
}
