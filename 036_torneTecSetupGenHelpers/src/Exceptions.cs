using System;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// A failed MSI install, repair, uninstall or query of MSIHelper.
    /// </summary>
    public class MSIHelperException : Exception
    {
        public MSIHelperException(string message) : base(message)
        {
        }

        public MSIHelperException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

namespace torneTec.SetupGen.Helpers.MsInstallerInterface
{
    /// <summary>
    /// An MSI database could not be opened, read or written.
    /// </summary>
    public class MsiAccessException : Exception
    {
        public MsiAccessException(string message) : base(message)
        {
        }

        public MsiAccessException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// A table the caller asked for is not in the MSI database.
    /// </summary>
    public class MsiTableNotFoundException : MsiAccessException
    {
        public MsiTableNotFoundException(string message) : base(message)
        {
        }
    }
}
