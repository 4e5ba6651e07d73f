/*
 * Gives subclasses a cleanup hook that runs at most once. The public Dispose runs DisposeCore
 * through the private Dispose(bool) and then suppresses finalization. The finalizer only marks the
 * object disposed. Subclasses override DisposeCore rather than Dispose.
 */
using System;

namespace Ralletra.PMS
{
    /// <summary>
    ///    提供释放非託管資源機制的
    ///   支持類</summary>
    public abstract class Disposable : IDisposable
    {
        // To detect redundant calls
        private bool _isDisposed;

        /// <summary>
        ///   供垃圾回收器調度的終結器</summary>
        /// <remarks>
        ///   這個方法會透過<see cref="Dispose" /> 以 false 呼叫。</remarks>
        ~Disposable()
        {
            // Do not re-create Dispose clean-up code here.
            Dispose(false);
        }

        /// <summary>
        ///   釋放此物件的託管或非託管資源 (屬於公開 API)。</summary>
        /// <remarks>
        ///   本方法一旦完成，此物件就不能再使用。要重覆使用此物件，
        ///   您必須再次呼叫其建構函式。</remarks>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);

            // CA1816: Dispose methods should call SuppressFinalize
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is true only when called from the public Dispose; the finalizer passes false,
        /// so DisposeCore never runs during finalization.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Protect against being called multiple times.
            if (!_isDisposed && disposing)
            {
                DisposeCore();
            }

            // Set on both paths, so a second Dispose call skips DisposeCore.
            _isDisposed = true;
        }

        /// <summary>
        ///   Override this to dispose of custom resources.</summary>
        /// <remarks>
        ///   只會在當 <see cref="Dispose" /> 被呼叫，而 <see cref="_isDisposed" /> 
        ///   仍然是 false 時被呼叫一次。</remarks>
        protected virtual void DisposeCore()
        {
        }
    }
}
