namespace Vector.CANalyzer
{
    using Vector.COMdbLib;

    /// <summary>
    /// Value object for an environment variable, named by variable and database name, with its
    /// COMdbLib IEnvVar.
    /// </summary>
    public interface IConfiguredEnvVar : IConfiguredValueObject
    {
        string EnvVarName
        {
            get;
        }

        string DBName
        {
            get;
        }

        IEnvVar EnvVar
        {
            get;
        }

        IConfiguredEvent CreateOldObjectForOldPersistencyFormats();
    }
}
