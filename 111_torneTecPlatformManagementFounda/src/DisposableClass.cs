using System;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>The dispose pattern: Dispose runs Dispose(true); Disposed tells whether it ran (derived classes check it to release once).</summary>
    public abstract class DisposableClass : IDisposable
    {
        public bool Disposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Disposed = true;
        }
    }
}
