/*
 * Hands out native environment handles, one for each thread id or a single constant one. Each Init
 * call is paired with a Destroy call that receives the returned handle. The two wrapper classes
 * make that pairing and never call PrepareAnlyzThreadEnvironment.
 */
namespace Vector.CANalyzer
{
    using System;

    public interface IAnlyzThreadEnvironmentControl
    {
        void PrepareAnlyzThreadEnvironment(int threadId);

        IntPtr InitAnlyzThreadEnvironment(int threadId);

        void DestroyAnlyzThreadEnvironment(int threadId, IntPtr threadEnvironment);

        IntPtr InitConstantAnlyzThreadEnvironment();

        void DestroyConstantAnlyzThreadEnvironment(IntPtr threadEnvironment);
    }
}
