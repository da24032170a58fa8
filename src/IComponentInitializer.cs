namespace Vector.CANalyzer
{
    using System;

    /// <summary>
    /// Initializer value tagged by Type, with both an integer and a string getter available.
    /// </summary>
    public interface IComponentInitializer
    {
        ComponentInitializerType Type
        {
            get;
        }

        int IntegerValue
        {
            get;
        }

        string StringValue
        {
            get;
        }

        /// <summary>
        /// Because of Flags, kInteger | kString (3) can also be represented; kNotSet is 0.
        /// </summary>
        [Flags]
        public enum ComponentInitializerType
        {
            kNotSet = 0,
            kInteger = 1,
            kString = 2,
        }
    }
}
