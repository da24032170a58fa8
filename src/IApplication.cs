namespace Vector.CANalyzer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using Vector.CANoe.SystemVariables;
    using Vector.SymbolAccess;

    /// <summary>
    /// A single serializable entry point to application-wide services: database, configuration,
    /// options, measurement state, symbol access, system variables, locks, logging and file
    /// tracking. It also creates working objects such as start-values managers, statistics and
    /// state monitor hooks, serialization target choosers and two kinds of timer. The thread
    /// environment wrappers reach AnlyzThreadEnvironmentControl through it. Every bool property is
    /// marshalled as a one-byte U1 value.
    /// </summary>
    public interface IApplication : ISerializable
    {
        IConfiguredEventFactory ConfiguredEventFactory
        {
            get;
        }

        /// <summary>
        /// Database, VisualSequencerServices, GlLogger and the other qualified names are resolved
        /// relative to the Vector.CANalyzer namespace.
        /// </summary>
        Database.IDatabase Database
        {
            get;
        }

        IConfiguration Configuration
        {
            get;
        }

        IGlobalOptions Options
        {
            get;
        }

        IHWDialogInfo HWDialogInfo
        {
            get;
        }

        Database.IAssignDBHost AssignDBHost
        {
            get;
        }

        VisualSequencerServices.IService VisualSequencerService
        {
            get;
        }

        GlLogger.IGlConfigProxy GlConfigProxy
        {
            get;
        }

        StartValuesService.IStartValuesManager CreateStartValuesManager();

        /// <summary>
        /// The BusType argument selects the statistics hook; IAFDXStatisticsMonitorHook is one
        /// interface derived from the returned IStatisticsMonitorHook.
        /// </summary>
        IStatisticsMonitorHook CreateStatisticsMonitorHook(IRuntimeComponent client, BusType type);

        StateMonitorServices.IStateMonitorHook CreateStateMonitorHook(IRuntimeComponent client);

        bool IsCANalyzerPro
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsCANalyzerExpert
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsCANalyzerFun
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsCANwinInteractiveMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        string CANoeSettingsFolder
        {
            get;
        }

        ISerializationTargetChooser CreateSerializationTargetChooser(SerializationTarget target);

        void ShowHelp(uint id);

        /// <summary>
        /// KeyDown and KeyUp have the Windows Forms KeyEventHandler signature, so they can be
        /// attached to a control's key events.
        /// </summary>
        void KeyDown(object sender, KeyEventArgs args);

        void KeyUp(object sender, KeyEventArgs args);

        object GetSymbolSelectionDialog();

        /// <summary>
        /// The parent window is passed as a raw handle, not as a Control.
        /// </summary>
        void ShowSymbolMonitor(IntPtr parent, IList<SymbolSelectionItem> symbols);

        /// <summary>
        /// Has the same shape as IServiceProvider.GetService, but this interface does not inherit
        /// IServiceProvider.
        /// </summary>
        object GetService(Type serviceType);

        IGlobalGUILock GlobalGUILock
        {
            get;
        }

        IGlobalTaskLock GlobalTaskLock
        {
            get;
        }

        /// <summary>
        /// Two separate timer factories that return the same ITimer type.
        /// </summary>
        ITimer CreateAnlyzTimer();

        ITimer CreateGUITimer();

        /// <summary>
        /// Returned untyped as object, while the writable manager below is typed.
        /// </summary>
        object GetSystemVariablesManager();

        ISystemVariablesManagerWritable SystemVariableManagerWritable
        {
            get;
        }

        IUtilityFunctions UtilityFunctions
        {
            get;
        }

        IFileChangeManager FileChangeManager
        {
            get;
        }

        IReplayUtilities ReplayUtilities
        {
            get;
        }

        IWriteWindow WriteWindow
        {
            get;
        }

        IMeasurement Measurement
        {
            get;
        }

        bool IsMeasurementRunning
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        /// <summary>
        /// Paired with IsMeasurementRunning for checking and stopping the measurement.
        /// </summary>
        void StopMeasurement();

        GlobalMarkers.IGlobalMarkersService GetGlobalMarkersService();

        ISymbolTooltipProvider GetSymbolTooltipProvider();

        ISymbolMRUList GetSymbolMRUList();

        ISymbolAccess SymbolAccess
        {
            get;
        }

        IUsedFiles UsedFiles
        {
            get;
        }

        IFunctionBusDataSourceManagerNetWrapper GlobalFBDataSourceManagerNetWrapper
        {
            get;
        }

        /// <summary>
        /// The thread environment wrapper classes get their Init and Destroy calls from here.
        /// </summary>
        IAnlyzThreadEnvironmentControl AnlyzThreadEnvironmentControl
        {
            get;
        }
    }
}
