/*
 * Checks three things about ThreadSafeAttribute. It defaults to true, it can be set to false, and
 * it is found on an override that lacks it.
 */
namespace Vector.CANalyzer.Tests
{
    using System;
    using Xunit;

    public class ThreadSafeAttributeTests
    {
        private class Base
        {
            [ThreadSafe]
            public virtual void Run()
            {
            }

            [ThreadSafe(IsThreadSafe = false)]
            public void Wait()
            {
            }
        }

        private class Derived : Base
        {
            public override void Run()
            {
            }
        }

        private static bool IsThreadSafe(Type type, string method)
        {
            // Passing true makes GetCustomAttribute search the overridden base method as well. If
            // no attribute is found, the cast gives null and IsThreadSafe throws
            // NullReferenceException.
            return ((ThreadSafeAttribute)Attribute.GetCustomAttribute(type.GetMethod(method), typeof(ThreadSafeAttribute), true)).IsThreadSafe;
        }

        [Fact]
        public void MarkerIsReadAndInherited()
        {
            Assert.True(IsThreadSafe(typeof(Base), nameof(Base.Run)));
            Assert.True(IsThreadSafe(typeof(Derived), nameof(Derived.Run)));
            Assert.False(IsThreadSafe(typeof(Base), nameof(Base.Wait)));
        }
    }
}
