using TorneTec.Evdevik.Data;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>
    /// An object-base instance together with the access it was read through: what the platform
    /// navigator writes into the host's "PlatformManagerSelection" change set.
    /// </summary>
    public sealed class QualifiedInstance
    {
        public QualifiedInstance(Access access, IObjectBase instance)
        {
            Access = access;
            Instance = instance;
        }

        public Access Access { get; }

        public IObjectBase Instance { get; }
    }
}
