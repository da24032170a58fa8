// Stand-in for the host program that loads components and hands them IApplication. Only the
// analysis-thread environment control is there; the library's code calls no other member.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using Vector.CANalyzer;
    using Vector.CANoe.SystemVariables;
    using Vector.SymbolAccess;

    public class HostApplication : IApplication
    {
        public ThreadEnvironmentControl EnvironmentControl { get; } = new ThreadEnvironmentControl();

        public IAnlyzThreadEnvironmentControl AnlyzThreadEnvironmentControl => EnvironmentControl;

        /// <summary>
        /// From here on every member throws NotSupportedException instead of handing out a host
        /// service. Only the environment control above works in this stub.
        /// </summary>
        public IConfiguredEventFactory ConfiguredEventFactory => throw new NotSupportedException();

        public Vector.CANalyzer.Database.IDatabase Database => throw new NotSupportedException();

        public IConfiguration Configuration => throw new NotSupportedException();

        public IGlobalOptions Options => throw new NotSupportedException();

        public IHWDialogInfo HWDialogInfo => throw new NotSupportedException();

        public Vector.CANalyzer.Database.IAssignDBHost AssignDBHost => throw new NotSupportedException();

        public Vector.CANalyzer.VisualSequencerServices.IService VisualSequencerService => throw new NotSupportedException();

        public Vector.CANalyzer.GlLogger.IGlConfigProxy GlConfigProxy => throw new NotSupportedException();

        public bool IsCANalyzerPro => throw new NotSupportedException();

        public bool IsCANalyzerExpert => throw new NotSupportedException();

        public bool IsCANalyzerFun => throw new NotSupportedException();

        public bool IsCANwinInteractiveMode => throw new NotSupportedException();

        public string CANoeSettingsFolder => throw new NotSupportedException();

        public IGlobalGUILock GlobalGUILock => throw new NotSupportedException();

        public IGlobalTaskLock GlobalTaskLock => throw new NotSupportedException();

        public ISystemVariablesManagerWritable SystemVariableManagerWritable => throw new NotSupportedException();

        public IUtilityFunctions UtilityFunctions => throw new NotSupportedException();

        public IFileChangeManager FileChangeManager => throw new NotSupportedException();

        public IReplayUtilities ReplayUtilities => throw new NotSupportedException();

        public IWriteWindow WriteWindow => throw new NotSupportedException();

        public IMeasurement Measurement => throw new NotSupportedException();

        public bool IsMeasurementRunning => throw new NotSupportedException();

        public ISymbolAccess SymbolAccess => throw new NotSupportedException();

        public IUsedFiles UsedFiles => throw new NotSupportedException();

        public IFunctionBusDataSourceManagerNetWrapper GlobalFBDataSourceManagerNetWrapper => throw new NotSupportedException();

        public Vector.CANalyzer.StartValuesService.IStartValuesManager CreateStartValuesManager() => throw new NotSupportedException();

        public IStatisticsMonitorHook CreateStatisticsMonitorHook(IRuntimeComponent client, BusType type) => throw new NotSupportedException();

        public Vector.CANalyzer.StateMonitorServices.IStateMonitorHook CreateStateMonitorHook(IRuntimeComponent client) => throw new NotSupportedException();

        public ISerializationTargetChooser CreateSerializationTargetChooser(SerializationTarget target) => throw new NotSupportedException();

        public void ShowHelp(uint id) => throw new NotSupportedException();

        public void KeyDown(object sender, KeyEventArgs args) => throw new NotSupportedException();

        public void KeyUp(object sender, KeyEventArgs args) => throw new NotSupportedException();

        public object GetSymbolSelectionDialog() => throw new NotSupportedException();

        public void ShowSymbolMonitor(IntPtr parent, IList<SymbolSelectionItem> symbols) => throw new NotSupportedException();

        public object GetService(Type serviceType) => throw new NotSupportedException();

        public ITimer CreateAnlyzTimer() => throw new NotSupportedException();

        public ITimer CreateGUITimer() => throw new NotSupportedException();

        public object GetSystemVariablesManager() => throw new NotSupportedException();

        public void StopMeasurement() => throw new NotSupportedException();

        public Vector.CANalyzer.GlobalMarkers.IGlobalMarkersService GetGlobalMarkersService() => throw new NotSupportedException();

        public ISymbolTooltipProvider GetSymbolTooltipProvider() => throw new NotSupportedException();

        public ISymbolMRUList GetSymbolMRUList() => throw new NotSupportedException();

        public void GetObjectData(SerializationInfo info, StreamingContext context) => throw new NotSupportedException();
    }
}
