/*
 * Declares the contracts through which components plug into the host. Configured symbols (frames,
 * signals, system variables, service parameters) build on IConfiguredEvent or
 * IConfiguredValueObject. Runtime components pair measurement callbacks with an IRuntimeHook, and
 * host services expose options, locks, file watching and text output. Statistics form a tree: an
 * INetworkStatistic holds INodeStatistic entries, each of those holds IFrameStatistic entries, and
 * every level carries one IStatisticValues. The enums at the end give each member an explicit
 * integer, so those numbers stay fixed when members are reordered.
 */
namespace Vector.CANalyzer
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;

  /// <summary>
  /// Has no members. IControlProvider and IRuntimeComponent both extend it, which lets either kind
  /// be handled as one shared type.
  /// </summary>
  public interface IComponent
  {
  }

  /// <summary>
  /// Extends IConfiguredEvent with the network name and a method that returns the IFrameOrPDU
  /// object behind this configuration.
  /// </summary>
  public interface IConfiguredFrameOrPDU : IConfiguredEvent
  {
    string NetworkName { get; }
    Vector.COMdbLib.IFrameOrPDU GetFrameOrPDU();
  }

  public interface IConfiguredGeoCoordinate
  {
    IGeoNetworkingAddress Address { get; }
  }

  /// <summary>
  /// Describes a signal by the message, node, database and network it belongs to, plus a separate
  /// DisplayName.
  /// </summary>
  public interface IConfiguredPredefinedSignal : IConfiguredValueObject
  {
    string MessageName { get; }
    string NodeName { get; }
    string DBName { get; }
    string NetworkName { get; }
    string DisplayName { get; }
  }

  public interface IConfiguredSomeIpServiceParameter : IConfiguredValueObject
  {
    Vector.COMdbLib.IDataTypeDeclaration DataTypeDeclaration { get; }
  }

  /// <summary>
  /// Names a system variable by namespace and name, with ArrayIndex and the resolved SysVar object
  /// alongside. CreateOldObjectForOldPersistencyFormats yields an IConfiguredEvent for the older
  /// persistency formats.
  /// </summary>
  public interface IConfiguredSysVar : IConfiguredValueObject
  {
    string SysVarName { get; }
    string Namespace { get; }
    int ArrayIndex { get; }
    Vector.CANoe.SystemVariables.ISystemVariable SysVar { get; }
    IConfiguredEvent CreateOldObjectForOldPersistencyFormats();
  }

  /// <summary>
  /// Same identification as IConfiguredSysVar, plus MemberName and the resolved IMember for one
  /// member of the variable.
  /// </summary>
  public interface IConfiguredSysVarMember : IConfiguredValueObject
  {
    string SysVarName { get; }
    string Namespace { get; }
    string MemberName { get; }
    int ArrayIndex { get; }
    Vector.CANoe.SystemVariables.ISystemVariable SysVar { get; }
    Vector.CANoe.SystemVariables.IMember SysVarMember { get; }
  }

  /// <summary>
  /// Combines IComponent with IDisposable and exposes a Windows Forms Control to be hosted.
  /// </summary>
  public interface IControlProvider : IComponent, IDisposable
  {
    Control Control { get; }
  }

  public interface IDeactivatableComponent
  {
    /// <summary>
    /// Set-only: callers push the deactivated state but cannot read it back through this interface.
    /// </summary>
    bool Deactivated { set; }
  }

  /// <summary>
  /// T lets an implementer return its own interface type. IOfflineSource and ITimeObject use it to
  /// clone themselves as IOfflineSource and ITimeObject.
  /// </summary>
  public interface IDeepCloneable<T>
  {
    T DeepClone();
  }

  public interface IEvent
  {
    /// <summary>
    /// Unsigned here, while ISignalValue.Time is a signed long, so moving a time between the two
    /// needs a cast.
    /// </summary>
    ulong Time { get; }
  }

  /// <summary>
  /// Has the same add/remove pair as ISignalEventBuffer. IFilteringRuntimeHook exposes one of these
  /// as its EventConfigurationChecker.
  /// </summary>
  public interface IEventConfigurationChecker : IDisposable
  {
    void AddConfiguredEvent(IConfiguredEvent @event);
    void RemoveConfiguredEvent(IConfiguredEvent @event);
  }

  /// <summary>
  /// Initialize receives the editing library. The four view methods name the stages of a view's
  /// lifetime, and OnViewClosing alone receives the dialog result and returns a bool.
  /// </summary>
  public interface IFBBindingPlugin : IDisposable
  {
    void Initialize(Vector.CANoe.FunctionBus.Editing.IFunctionBusLibrary editLibrary);
    Vector.CANoe.FunctionBus.Editing.BindingType BindingType { get; }
    UserControl BindingView { get; }
    void OnViewOpening();
    void OnViewOpened();
    bool OnViewClosing(DialogResult closingReason);
    void OnViewClosed();
    void ShowBindingSettings();
    void SelectedCOs(IEnumerable<Vector.CANoe.FunctionBus.Editing.ICommunicationObject> communicationObjects);
    bool IsBindingOfAnyCOPossible(IEnumerable<Vector.CANoe.FunctionBus.Editing.ICommunicationObject> communicationObjects);
  }

  public interface IFileChangeClient
  {
    void OnFileChange(string filePath);
  }

  /// <summary>
  /// Registration is keyed by both the path and the client, and the client's OnFileChange receives
  /// the changed path.
  /// </summary>
  public interface IFileChangeManager
  {
    void Register(string filePath, IFileChangeClient fileChangeClient);
    void Unregister(string filePath, IFileChangeClient fileChangeClient);
  }

  public interface IFileFormatDescription
  {
    IEnumerable<string> Extensions { get; }
    string Description { get; }
  }

  public interface IFileSynchronization
  {
    /// <summary>
    /// Register takes a direction but Unregister does not, and clients are passed as plain object.
    /// </summary>
    bool Register(string oFilePath, IFileSynchronization.EDirection eDirection, object oClient);
    bool Unregister(string oFilePath, object oClient);

    public enum EDirection
    {
      FromClientToServer = 0,
      FromServerToClient = 1,
      FromClientToServerAndBack = 2
    }
  }

  /// <summary>
  /// Adds blocking switches to IRuntimeHook. BlockStatusChangeableDuringMeasurement is read-only,
  /// unlike the two Block flags.
  /// </summary>
  public interface IFilteringRuntimeHook : IRuntimeHook
  {
    IEventConfigurationChecker EventConfigurationChecker { get; }
    bool BlockUnconfigured { get; set; }
    bool BlockEnabled { get; set; }
    bool BlockStatusChangeableDuringMeasurement { get; }
  }

  public interface IFontClient
  {
    Icon FIcon { get; }
    void FontChanged(Font newFont);
  }

  public interface IFrameStatistic
  {
    uint FrameId { get; }
    IStatisticValues Statistics { get; }
  }

  public interface IFunctionBusDataSourceManagerNetWrapper
  {
    object GetGlobalDataSourceManager();
    void ApplyDataSourceManager(object appliesManager);
    void DiscardDataSourceManager(object discardedManager);
    void ReplaceFunctionBusLibrary(Vector.CANoe.FunctionBus.Editing.IFunctionBusLibrary replacingLibraryForCurrentDescription);
  }

  public interface IGeoNetworkingAddress
  {
    ulong Raw { get; }
    uint DeviceId { get; }
  }

  /// <summary>
  /// The Begin and End events bracket a locked period, and Locked lets a caller read the state
  /// without having seen either event.
  /// </summary>
  public interface IGlobalGUILock
  {
    event EventHandler GlobalGUILockBegin;
    event EventHandler GlobalGUILockEnd;
    bool Locked { get; }
  }

  public interface IGlobalOptions
  {
    bool HexadecimalNumberDisplay { get; }
    bool SymbolicDisplay { get; }
    /// <summary>
    /// Entries are addressed by file, section and key, and every read passes a defaultValue along.
    /// </summary>
    string GetSettingFileEntry(IGlobalOptions.SettingFile file, string section, string key, string defaultValue);
    void SetSettingFileEntry(IGlobalOptions.SettingFile file, string section, string key, string value);
    event EventHandler OptionsChanged;
    bool IsOnline { get; }
    bool IsRealMode { get; }
    bool ResetSignalsOnMeasurementStart { get; set; }
    bool ResetEnvVarsOnMeasurementStart { get; set; }
    bool ResetSysVarsOnMeasurementStart { get; set; }

    public enum SettingFile
    {
      CANoeSettings = 0,
      VectorSettings = 1
    }
  }

  public interface IGlobalTaskLock
  {
    event EventHandler CancelTasks;
    event EventHandler ResumeTasks;
    bool IsBGTaskStartAllowed { get; }
  }

  public interface IHWDialogInfo
  {
    event EventHandler HWSyncChanged;
  }

  public interface IMeasurementClient
  {
    void InitMeasurement();
    void StartMeasurement();
    void StopMeasurement();
    void EndMeasurement();
    bool HelpRequested();
  }

  public interface IMeasurementSetupBoxClient
  {
    string ShortName { get; }
  }

  /// <summary>
  /// Buttons beyond the open-window button are reached by index, and the same buttonIndex
  /// identifies a button in the indexer and in AdditionalButtonClicked.
  /// </summary>
  public interface IMeasurementSetupButtonClient
  {
    MeasurementSetupButtonInfo OpenWindowButton { get; }
    ushort NumberOfAdditionalButtons { get; }

    /// <summary>
    /// IndexerName gives the indexer the metadata name AdditionalButton instead of the default
    /// Item, which is the name reflection and other .NET languages see.
    /// </summary>
    [IndexerName("AdditionalButton")]
    MeasurementSetupButtonInfo this[int buttonIndex] { get; }

    void AdditionalButtonClicked(int buttonIndex);
  }

  public interface INestedControlHost
  {
    void AdviseNestedControl(Control nestedControl);
  }

  /// <summary>
  /// Top of the statistics tree: each network holds node statistics, and each node holds frame
  /// statistics.
  /// </summary>
  public interface INetworkStatistic
  {
    uint Id { get; }
    IStatisticValues Statistics { get; }
    ReadOnlyCollection<INodeStatistic> NodeStatistics { get; }
  }

  public interface INodeStatistic
  {
    uint NodeIndex { get; }
    IStatisticValues Statistics { get; }
    ReadOnlyCollection<IFrameStatistic> FrameStatistics { get; }
  }

  public interface IReplayUtilities
  {
    string GetReplayLogfileType(string filePath);
  }

  /// <summary>
  /// Activate is set-only. IsActivateAllowedWhileRunning is the matching query for changing
  /// activation during a measurement.
  /// </summary>
  public interface IRuntimeComponent : IComponent, IMeasurementClient
  {
    IRuntimeHook RuntimeHook { get; }
    bool Activate { set; }
    bool IsActivateAllowedWhileRunning { get; }
  }

  /// <summary>
  /// Each operation comes in two overloads, one taking a VStatisticsAggregation and one without.
  /// </summary>
  public interface ISVStatisticValues : IStatisticValues
  {
    void DefineSV(VStatisticsAggregation eStatisticValue);
    void DefineSV();
    void UndefineSV(VStatisticsAggregation eStatisticValue);
    void UndefineSV();
    string GetSVFullPath(VStatisticsAggregation eStatisticValue);
    string GetSVFullPath();
  }

  /// <summary>
  /// PreCaptureControl returns a bool, and PostCaptureControl is its closing counterpart around a
  /// capture.
  /// </summary>
  public interface IScreenshotProvider
  {
    bool PreCaptureControl();
    void PostCaptureControl();
  }

  public interface ISerializationTargetChooser
  {
  }

  public interface ISignalBufferingRuntimeHook : IRuntimeHook
  {
    ISignalEventBuffer EventBuffer { get; }
  }

  /// <summary>
  /// Events are added and removed as IConfiguredEvent, and reads come back as a ReceivedSignalValue
  /// array.
  /// </summary>
  public interface ISignalEventBuffer : IDisposable
  {
    void AddConfiguredEvent(IConfiguredEvent @event);
    void RemoveConfiguredEvent(IConfiguredEvent @event);
    ReceivedSignalValue[] GetNewEventsAndFlush();
  }

  /// <summary>
  /// BitStart and BitCount are ushort, so each stays within 0 to 65535.
  /// </summary>
  public interface ISignalInfo
  {
    int ID { get; set; }
    string Name { get; set; }
    ushort BitStart { get; set; }
    ushort BitCount { get; set; }
    SignalValueType ValueType { get; set; }
    BusType BusType { get; set; }
    double Factor { get; set; }
    double Offset { get; set; }
  }

  public interface ISignalValue
  {
    long Time { get; }
    double Value { get; }
  }

  /// <summary>
  /// Its five members match the first five VStatisticsAggregation values, kCurrent through kText.
  /// </summary>
  public interface IStatisticValues
  {
    double Current { get; }
    double Min { get; }
    double Max { get; }
    double Average { get; }
    string Text { get; }
  }

  /// <summary>
  /// Resetting and reading statistics both work per channel. ProfileStart and ProfileStop pair with
  /// the IsProfiled query.
  /// </summary>
  public interface IStatisticsMonitorHook : IDisposable
  {
    bool Active { get; set; }
    void Initialize();
    void SyncronizeOnMeasurementStart();
    void ResetStatisticValues(uint channel);
    List<IChannelStatistics> GetStatisticsData(uint channel);
    void SetEpocheTime(uint nTime);
    bool IsProfiled();
    void ProfileStart();
    void ProfileStop();
  }

  public interface ISymbolMRUList
  {
    void AddItem(object item);
    IList<object> GetVisibleItems();
    void Clear();
  }

  public interface ISymbolTooltipProvider
  {
    string GetTooltip(object item);
  }

  public interface ITimer : IDisposable
  {
    event EventHandler Elapsed;
    uint Intervall { get; set; }
    void Start();
    void Stop();
  }

  public interface IUsedFiles
  {
    bool Register(string oFilePath);
    bool Unregister(string oFilePath);
  }

  public interface IUtilityFunctions
  {
    Color GUIGridGetColorForGridLines();
    Color GUIGridGetBackgroundColorForEvenRows();
  }

  public interface IWriteWindow
  {
    /// <summary>
    /// Writes a message chosen by module and message ids. Because the string parameters are params,
    /// any number of them, including none, may be passed.
    /// </summary>
    void Write(uint nModuleId, uint nMessageId, params string[] oParametersForMessage);
    /// <summary>
    /// Writes a message given as text with a verbosity level, sink and severity, plus any number of
    /// object parameters.
    /// </summary>
    void Write(IWriteWindow.EDisplayVerboseLevel eVerboseLevel, IWriteWindow.ESink eSink, IWriteWindow.ESeverity eSeverity, string oMessage, params object[] oParametersForMessage);
    string GetWriteOutputText(uint nModuleId, uint nMessageId, params string[] oParametersForMessage);

    public enum EDisplayVerboseLevel
    {
      Ever = 0,
      Important = 1,
      Normal = 2,
      Suppressed = 3
    }

    /// <summary>
    /// The values are distinct powers of two, so severities combine with bitwise OR, for example
    /// Warning | Error = 4 | 8 = 12, while None = 0 sets no bit.
    /// </summary>
    [Flags]
    public enum ESeverity
    {
      None = 0,
      Neutral = 1,
      Informational = 2,
      Warning = 4,
      Error = 8
    }

    public enum ESink
    {
      System = 0,
      CAPL = 1,
      Test = 4
    }
  }

  /// <summary>
  /// Declares no named members. It is the bus parameter type used by ISignalInfo and by the per-bus
  /// queries of IAssignDBHost.
  /// </summary>
  public enum BusType
  {
  }

  public enum SerializationTarget
  {
    kFile = 0,
    kClipboard = 1,
    kCANrtk = 2,
    kBinary = 3
  }

  public enum SignalValueType
  {
    Unsigned = 0,
    Signed = 1,
    IEEEFloat = 2,
    IEEEDouble = 3
  }

  public enum ToolbarCategory
  {
    None = 0,
    View = 1,
    MOST = 2
  }

  /// <summary>
  /// kUnknownAggregation = 5 is the only member with no counterpart in IStatisticValues.
  /// </summary>
  public enum VStatisticsAggregation
  {
    kCurrent = 0,
    kMin = 1,
    kMax = 2,
    kAverage = 3,
    kText = 4,
    kUnknownAggregation = 5
  }
}
