/*
 * Declares a service over groups of time markers. Callers create, delete and clear groups, query
 * markers by time range, step back or forward through a marker collection, and read the default
 * colors. Listeners learn of marker and group deletions, group changes and data resets through
 * events whose argument classes are nested here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer.GlobalMarkers
{
	public interface IGlobalMarkersService
	{
		ReadOnlyCollection<IMarkerGroup> Groups { get; }

		/// <summary>
		/// Both accessors marshal the bool as a single byte, matching a native one-byte boolean.
		/// </summary>
		bool NotificationsEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		event EventHandler<MarkerEventArgs> MarkerDeleted;

		event EventHandler<GroupEventArgs> GroupDeleted;

		event EventHandler<GroupEventArgs> GroupChanged;

		event EventHandler<EventArgs> DataReset;

		IMarker GetPrevious(ReadOnlyCollection<IMarker> collection, IMarker currMarker);

		IMarker GetNext(ReadOnlyCollection<IMarker> collection, IMarker currMarker);

		IMarkerGroup CreateMarkerGroup(string name, string desc, Color fillColor, Color markerColor);

		void DeleteMarkerGroups(IEnumerable<IMarkerGroup> groups);

		void Clear();

		List<IMarker> GetMarkers(long t1, long t2);

		/// <summary>
		/// Both colors are passed by ref, so an implementation can read the caller's values and
		/// write new ones back into them.
		/// </summary>
		void GetColors(ref Color fillColor, ref Color markerColor);

		string CreateDefaultGroupName();

		Color GetMarkerFlagBackgroundColor();

		Color GetMarkerFlagForegroundColor();

		Color GetMarkerBarBackgroundColor();

		public class MarkerEventArgs : EventArgs
		{
			private IMarker mMarker;

			public IMarker Marker
			{
				get
				{
					return mMarker;
				}
			}

			public MarkerEventArgs(IMarker marker)
			{
				mMarker = marker;
			}
		}

		public class GroupEventArgs : EventArgs
		{
			private ReadOnlyCollection<IMarkerGroup> mGroups;

			public ReadOnlyCollection<IMarkerGroup> Groups
			{
				get
				{
					return mGroups;
				}
			}

			public GroupEventArgs(ReadOnlyCollection<IMarkerGroup> groups)
			{
				mGroups = groups;
			}
		}
	}
}
