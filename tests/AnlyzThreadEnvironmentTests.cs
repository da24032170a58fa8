/*
 * Checks the stub host's live-environment count in two cases. Each scope should hold one
 * environment while it is open and none after Dispose. Disposing a scope twice should leave the
 * count at zero without throwing.
 */
namespace Vector.CANalyzer.Tests
{
    using Host;
    using Xunit;

    public class AnlyzThreadEnvironmentTests
    {
        [Fact]
        public void ScopesHoldTheirEnvironmentUntilDisposed()
        {
            HostApplication host = new HostApplication();
            using (new NonConstantAnlyzThreadEnvironment(host, 7))
            {
                Assert.Equal(1, host.EnvironmentControl.LiveEnvironments);
            }
            Assert.Equal(0, host.EnvironmentControl.LiveEnvironments);

            using (new ConstantAnlyzThreadEnvironment(host))
            {
                Assert.Equal(1, host.EnvironmentControl.LiveEnvironments);
            }
            Assert.Equal(0, host.EnvironmentControl.LiveEnvironments);
        }

        [Fact]
        public void ASecondDisposeDestroysNothing()
        {
            HostApplication host = new HostApplication();
            NonConstantAnlyzThreadEnvironment perThread = new NonConstantAnlyzThreadEnvironment(host, 7);
            ConstantAnlyzThreadEnvironment constant = new ConstantAnlyzThreadEnvironment(host);
            perThread.Dispose();
            // The stub throws ArgumentException when asked to destroy a handle that is no longer
            // live. This second call therefore passes only if it makes no second destroy call.
            perThread.Dispose();
            constant.Dispose();
            constant.Dispose();
            Assert.Equal(0, host.EnvironmentControl.LiveEnvironments);
        }
    }
}
