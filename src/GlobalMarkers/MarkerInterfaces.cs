/*
 * Declares markers and the groups that own them: each IMarker points back to its IMarkerGroup,
 * which creates, lists and deletes its markers.
 */
namespace Vector.CANalyzer.GlobalMarkers
{
  using System.Collections.ObjectModel;
  using System.Drawing;

  public interface IMarker
  {
    long ID { get; }
    string Name { get; set; }
    Color ForegroundColor { get; set; }
    Color BackgroundColor { get; set; }
    string DisplayName { get; }
    string ShortenedDisplayName { get; }
    string Description { get; set; }
    long Time { get; set; }
    bool Relocatable { get; }
    IMarkerGroup Group { get; }
  }

  public interface IMarkerGroup
  {
    long ID { get; }
    string Name { get; set; }
    string Description { get; set; }
    Color ForegroundColor { get; set; }
    Color BackgroundColor { get; set; }
    ReadOnlyCollection<IMarker> Markers { get; }
    /// <summary>
    /// Filters the group's markers by the time bounds t1 and t2.
    /// </summary>
    ReadOnlyCollection<IMarker> GetMarkers(long t1, long t2);
    IMarker CreateMarker(long time, bool relocatable);
    /// <summary>
    /// Unlike CreateMarker, this variant also takes colours, name and description.
    /// </summary>
    IMarker CreateFreeMarker(long time, Color fore, Color back, string name, string desc, bool relocatable);
    bool DeleteMarker(IMarker m);
    bool Locked { get; set; }
  }
}
