/*
 * Declares offline sources, the handlers that create them and the targets that use them. Handlers
 * build sources from files, or from a directory plus a pattern for image sequences, and register
 * with an IOfflineSourceHandlerManager, while targets register with an IOfflineTargetManager. A
 * source lists the ids of its current targets, a target lists its sources, and the managers,
 * sources and targets each raise a NotifyCollectionChanged event for their collection.
 * IOfflineSourceGroup is itself a source that combines others under an OfflineSourceMergeMode.
 */
namespace Vector.CANalyzer.OfflineMode
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;

  public interface IFileBasedOfflineSource : IOfflineSource
  {
    string FileName { get; }
  }

  public interface IFileBasedOfflineSourceHandler : IOfflineSourceHandler
  {
    IEnumerable<IFileFormatDescription> SupportedFormats { get; }
    IEnumerable<IOfflineSource> CreateOfflineSources(IEnumerable<string> files);
    /// <summary>
    /// The single-file form takes an explicit uid, while the many-file form takes none.
    /// </summary>
    IOfflineSource CreateOfflineSource(string file, string uid);
  }

  public interface IImageSequenceOfflineSource : IOfflineSource
  {
    string DirectoryName { get; }
    string Pattern { get; }
  }

  public interface IImageSequenceOfflineSourceHandler : IOfflineSourceHandler
  {
    IOfflineSource CreateOfflineSource(string directory, string pattern, string uid);
    IOfflineSource CreateOfflineSource(string directory, string pattern);
    IEnumerable<IOfflineSource> CreateOfflineSources(IEnumerable<string> directories);
  }

  public interface IOfflineSource : IDeepCloneable<IOfflineSource>
  {
    string DisplayName { get; }
    string FullName { get; }
    string Id { get; }
    /// <summary>
    /// Both times are nullable, so a source can exist before either is known.
    /// </summary>
    long? MeasurementStart { get; set; }
    long? LastTimeStamp { get; set; }
    IList<string> CurrentTargetIds { get; }
    bool IsActive { get; set; }
    event NotifyCollectionChangedEventHandler CurrentTargetsChanged;
    event EventHandler IsActiveChanged;
  }

  /// <summary>
  /// Because Add accepts any IOfflineSource, a group can contain other groups.
  /// </summary>
  public interface IOfflineSourceGroup : IOfflineSource
  {
    IEnumerable<IOfflineSource> OfflineSources { get; }
    void Add(IOfflineSource source);
    bool Remove(IOfflineSource source);
    OfflineSourceMergeMode MergeMode { get; set; }
  }

  public interface IOfflineSourceHandler
  {
    string SourceDescription { get; }
    /// <summary>
    /// Lists the IOfflineSource types this handler deals with.
    /// </summary>
    IList<Type> OfflineSourceTypes { get; }
    bool AreSimilar(IOfflineSource source, IOfflineSource other);
  }

  public interface IOfflineSourceHandlerManager
  {
    void AddHandler(IOfflineSourceHandler handler);
    void RemoveHandler(IOfflineSourceHandler handler);
    IEnumerable<IOfflineSourceHandler> OfflineSourceHandlers { get; }
    event NotifyCollectionChangedEventHandler OfflineSourceHandlersChanged;
  }

  public interface IOfflineTarget
  {
    string Id { get; }
    string ReadableName { get; }
    IList<IOfflineSource> OfflineSources { get; }
    bool IsSourceSupported(IOfflineSource source);
    event NotifyCollectionChangedEventHandler OfflineSourcesChanged;
  }

  public interface IOfflineTargetManager
  {
    void AddTarget(IOfflineTarget target);
    void RemoveTarget(IOfflineTarget target);
    IEnumerable<IOfflineTarget> OfflineTargets { get; }
    event NotifyCollectionChangedEventHandler OfflineTargetsChanged;
  }

  public interface ISingleTimeRangeSelection
  {
    ITimeObject Start { get; set; }
    ITimeObject End { get; set; }
  }

  /// <summary>
  /// Time is read together with Mode, which says whether it counts from year zero or from the first
  /// event.
  /// </summary>
  public interface ITimeObject : IDeepCloneable<ITimeObject>
  {
    long Time { get; }
    TimeMode Mode { get; }
  }

  public enum OfflineSourceMergeMode
  {
    ByMeasurementTime = 0,
    ByWallClockTime = 1
  }

  public enum TimeMode
  {
    RelToYearZero = 0,
    RelToFirstEvent = 1
  }
}
