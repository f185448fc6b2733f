using Xunit;

namespace torneTec.Tests.P062
{
    /// <summary>
    /// The simulator tests share process-wide state (message forwarder, TSM root, environment
    /// manager, the working directory the symbol table parser switches to): they run one after
    /// the other and apart from the other tests.
    /// </summary>
    [CollectionDefinition("Veos messages", DisableParallelization = true)]
    public class VeosCollection
    {
    }
}
