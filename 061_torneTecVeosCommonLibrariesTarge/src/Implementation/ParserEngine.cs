using System;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Class incapsulating the creation of a parser for symbol tables.
    /// </summary>
    /// <seealso cref="torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.IParserEngine" />
    /// <threadsafety static="true" instance="false"/>
    internal sealed class ParserEngine : IParserEngine, IDisposable
    {
        private bool disposed;

        public IParserEnvironment Environment { get; private set; }

        /// <summary>
        /// Gets or sets the time in miliseconds to wait if an IO operation fails.
        /// </summary>
        /// <value>
        /// The time in miliseconds to wait if an IO operation fails. The default value is 75.
        /// </value>
        public uint IoRetryWaitingPeriod { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of retries if an IO operation fails.
        /// </summary>
        /// <value>
        /// The maximum number of retries if an IO operation fails. The default value is 10.
        /// </value>
        public uint MaximumNumberOfIoRetries { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParserEngine"/> class.
        /// </summary>
        internal ParserEngine()
        {
            // Reading the shared environment instance prepares the parser environment variables
            // before any parser is created.
            Environment = ParserEnvironment.Instance;

            // Defaults are 75 ms between retries and at most 10 retries.
            IoRetryWaitingPeriod = 75u;
            MaximumNumberOfIoRetries = 10u;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ParserEngine"/> class.
        /// </summary>
        ~ParserEngine()
        {
            Dispose(false);
        }

        /// <summary>
        /// Factory method to create a new instance of the <see cref="SymbolTableParser"/> class.
        /// </summary>
        /// <returns>
        /// An instance to a fresh and uninitialized <see cref="SymbolTableParser"/> instance.
        /// </returns>
        /// <exception cref="ObjectDisposedException">Symbol parser engine has been disposed.</exception>
        /// <exception cref="SymbolParserFailedException">Could not create new symbol table parser.</exception>
        public ISymbolTableParser CreateSymbolTableParser()
        {
            ThrowIfDisposed();

            try
            {
                // Every parser shares the single native wrapper, so disposing this engine affects
                // all parsers it created.
                return new SymbolTableParser(this, NativeWrapper.Instance);
            }
            catch (Exception e)
            {
                throw new SymbolParserFailedException(e);
            }
        }

        #region IDisposable implementation

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Throws and exception if instance has been disposed.
        /// </summary>
        private void ThrowIfDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(Resources.ParserEngine_Disposed);
            }
        }

        private void Dispose(bool disposing)
        {
            if (!disposed && disposing)
            {
                // Restores the environment variables to the values saved on first setup.
                if (Environment is ParserEnvironment)
                {
                  ((ParserEnvironment)Environment).TearDownEnvironment();
                }

                Environment = null;

                // Unloads the native library and clears the wrapper singleton; only an explicit
                // Dispose call does this, never the finalizer.
                NativeWrapper.DestroyInstance();
            }

            disposed = true;
        }
        #endregion
    }
}
