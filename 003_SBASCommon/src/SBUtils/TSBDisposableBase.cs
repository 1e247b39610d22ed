using System;

namespace SBUtils
{
    /// <summary>
    /// Base of the disposable classes. It holds no resources of its own; a derived class that does
    /// overrides Dispose and calls the base.
    /// </summary>
    public abstract class TSBDisposableBase : IDisposable
    {
        /// <summary>
        /// Releases the object and tells the runtime that it needs no finalization.
        /// </summary>
        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
