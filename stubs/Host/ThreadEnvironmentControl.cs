// Stand-in for the host program's analysis-thread environments: it hands out handles and keeps
// account of the live ones, so that the library's environment scopes can run without the host.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using Vector.CANalyzer;

    public class ThreadEnvironmentControl : IAnlyzThreadEnvironmentControl
    {
        // Live handles with the thread id that each was handed out for; null marks the constant
        // environment.
        private readonly Dictionary<IntPtr, int?> mLive = new Dictionary<IntPtr, int?>();
        private long mLastHandle;

        public int LiveEnvironments => mLive.Count;

        public void PrepareAnlyzThreadEnvironment(int threadId) => throw new NotSupportedException();

        public IntPtr InitAnlyzThreadEnvironment(int threadId) => Init(threadId);

        public void DestroyAnlyzThreadEnvironment(int threadId, IntPtr threadEnvironment) => Destroy(threadId, threadEnvironment);

        public IntPtr InitConstantAnlyzThreadEnvironment() => Init(null);

        public void DestroyConstantAnlyzThreadEnvironment(IntPtr threadEnvironment) => Destroy(null, threadEnvironment);

        private IntPtr Init(int? threadId)
        {
            IntPtr threadEnvironment = new IntPtr(++mLastHandle);
            mLive.Add(threadEnvironment, threadId);
            return threadEnvironment;
        }

        private void Destroy(int? threadId, IntPtr threadEnvironment)
        {
            if (!mLive.TryGetValue(threadEnvironment, out int? owner) || owner != threadId)
            {
                throw new ArgumentException("The environment is not live for this thread id.", nameof(threadEnvironment));
            }
            mLive.Remove(threadEnvironment);
        }
    }
}
