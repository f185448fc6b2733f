using Xunit;

namespace torneTec.Tests.P036
{
    /// <summary>
    /// The setup tests share process-wide state (the setup logger, the product store, the registry,
    /// the progress pipe) and start msiexec processes: they run one at a time, after the parallel tests.
    /// </summary>
    [CollectionDefinition("SetupGen", DisableParallelization = true)]
    public class SetupGenCollection
    {
    }
}
