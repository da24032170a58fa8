/*
 * Checks that the four-argument SamplingValue constructor sets both the phys and raw options,
 * while the one-double constructor sets only phys.
 */
namespace Vector.CANalyzer.Tests
{
    using Vector.CANalyzer.StateMonitorServices;
    using Xunit;

    public class SamplingValueTests
    {
        [Fact]
        public void OnlyAValueWithRawFlagsRaw()
        {
            Assert.Equal(SamplingValue.ValueOptions.eOptionPhys | SamplingValue.ValueOptions.eOptionRaw, new SamplingValue(1L, 2L, 3.5, 7L).Options);
            Assert.Equal(SamplingValue.ValueOptions.eOptionPhys, new SamplingValue(3.5).Options);
        }
    }
}
