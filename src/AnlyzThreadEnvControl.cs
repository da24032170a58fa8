/*
 * Two disposable wrappers each take a native environment handle from the application's
 * AnlyzThreadEnvironmentControl in their constructor and pass that handle back to the matching
 * Destroy call when disposed. NonConstantAnlyzThreadEnvironment is bound to a thread id and gives
 * that same id to both Init and Destroy. ConstantAnlyzThreadEnvironment uses the constant
 * Init/Destroy pair, which takes no id. The handle is released only through Dispose(true), because
 * Dispose(false) does nothing.
 */
namespace Vector.CANalyzer
{
    using System;
    using System.Runtime.InteropServices;

    public class NonConstantAnlyzThreadEnvironment : IDisposable
    {
        public NonConstantAnlyzThreadEnvironment(IApplication app, int threadId)
        {
            this.mApp = app;
            this.mThreadId = threadId;
            // Creating the object acquires the environment at once, so each instance must be
            // disposed to hand it back.
            this.mThreadEnvironment = app.AnlyzThreadEnvironmentControl.InitAnlyzThreadEnvironment(threadId);
        }

        private void DestroyEnvironment()
        {
            // Passes the thread id from construction together with the handle that Init returned
            // for it.
            this.mApp.AnlyzThreadEnvironmentControl.DestroyAnlyzThreadEnvironment(this.mThreadId, this.mThreadEnvironment);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The environment is destroyed once; a later Dispose does nothing.
            if (disposing && !this.mDisposed)
            {
                this.DestroyEnvironment();
                // The flag is set only after DestroyEnvironment returns, so if Destroy throws, a
                // later Dispose calls it again.
                this.mDisposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private IApplication mApp;
        private int mThreadId;
        /// <summary>
        /// Opaque handle that this class never reads; it only hands it back to
        /// DestroyAnlyzThreadEnvironment.
        /// </summary>
        private IntPtr mThreadEnvironment;
        private bool mDisposed;
    }

    public class ConstantAnlyzThreadEnvironment : IDisposable
    {
        public ConstantAnlyzThreadEnvironment(IApplication app)
        {
            this.mApp = app;
            this.mThreadEnvironment = app.AnlyzThreadEnvironmentControl.InitConstantAnlyzThreadEnvironment();
        }

        private void DestroyEnvironment()
        {
            // Hands back the handle from InitConstantAnlyzThreadEnvironment; no thread id is
            // involved.
            this.mApp.AnlyzThreadEnvironmentControl.DestroyConstantAnlyzThreadEnvironment(this.mThreadEnvironment);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The guard matches the non-constant wrapper: destroy once, and do nothing on later
            // calls or on Dispose(false).
            if (disposing && !this.mDisposed)
            {
                this.DestroyEnvironment();
                this.mDisposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private IApplication mApp;
        private IntPtr mThreadEnvironment;
        private bool mDisposed;
    }
}
