// Stand-in for the Vuforia (QCAR) AR SDK's trackables: trackable behaviours with their status and
// event handlers, the image tracker's data sets, and user-defined target building. No camera or
// device is rebuilt: the host plays the device's part through the "host call" members.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Vuforia
{
	public interface ITrackableEventHandler
	{
		void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
	}

	public interface Trackable
	{
		int ID { get; }
	}

	public class TrackableBehaviour : MonoBehaviour, Trackable
	{
		public enum Status { UNKNOWN, NOT_FOUND, DETECTED, TRACKED, EXTENDED_TRACKED }

		readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
		public string mTrackableName = "";
		internal int id = -1;
		Status status = Status.UNKNOWN;
		public string TrackableName { get { return mTrackableName; } }
		public int ID { get { return id; } }

		public void RegisterTrackableEventHandler(ITrackableEventHandler handler) { handlers.Add(handler); }

		// Host call: the device sees the target with a new status and tells every handler.
		public void OnTrackerUpdate(Status newStatus)
		{
			Status previous = status;
			status = newStatus;
			foreach (ITrackableEventHandler h in handlers.ToList()) h.OnTrackableStateChanged(previous, newStatus);
		}
	}

	public class DataSetTrackableBehaviour : TrackableBehaviour { }

	public class ImageTargetAbstractBehaviour : DataSetTrackableBehaviour
	{
		public float mWidth = 1;
		public float mHeight = 1;
		public Vector2 GetSize() { return new Vector2(mWidth, mHeight); }
	}

	public class MarkerAbstractBehaviour : TrackableBehaviour { }
	public class MultiTargetAbstractBehaviour : DataSetTrackableBehaviour { }
	public class CylinderTargetAbstractBehaviour : DataSetTrackableBehaviour { }
	public class WordAbstractBehaviour : TrackableBehaviour { }
	public class PropAbstractBehaviour : TrackableBehaviour { }
	public class SurfaceAbstractBehaviour : TrackableBehaviour { }

	// What a user-defined target is built from: the name and width asked for.
	public class TrackableSource
	{
		internal readonly string Name;
		internal readonly float Width;
		internal TrackableSource(string name, float width) { Name = name; Width = width; }
	}

	public abstract class ImageTargetBuilder
	{
		public enum FrameQuality { FRAME_QUALITY_NONE, FRAME_QUALITY_LOW, FRAME_QUALITY_MEDIUM, FRAME_QUALITY_HIGH }
	}

	public class DataSet
	{
		// The most trackables one data set holds here.
		public const int MaxTrackables = 5;
		readonly List<DataSetTrackableBehaviour> trackables = new List<DataSetTrackableBehaviour>();
		int nextId;

		public IEnumerable<Trackable> GetTrackables() { return trackables.Cast<Trackable>().ToList(); }
		public bool HasReachedTrackableLimit() { return trackables.Count >= MaxTrackables; }

		// Makes the object a trackable of this data set, named from the source, with the next ID.
		public DataSetTrackableBehaviour CreateTrackable(TrackableSource source, GameObject gameObject)
		{
			if (HasReachedTrackableLimit() || gameObject == null) return null;
			DataSetTrackableBehaviour b = gameObject.GetComponent<DataSetTrackableBehaviour>();
			if (b == null) return null;
			b.mTrackableName = source.Name;
			b.id = nextId++;
			if (b is ImageTargetAbstractBehaviour)
			{
				ImageTargetAbstractBehaviour it = (ImageTargetAbstractBehaviour)b;
				it.mHeight = it.mWidth == 0 ? 0 : it.mHeight * source.Width / it.mWidth;
				it.mWidth = source.Width;
			}
			trackables.Add(b);
			return b;
		}

		public bool Destroy(Trackable trackable, bool destroyGameObject)
		{
			DataSetTrackableBehaviour b = trackable as DataSetTrackableBehaviour;
			if (b == null || !trackables.Remove(b)) return false;
			if (destroyGameObject) Object.Destroy(b.gameObject);
			return true;
		}
	}

	public abstract class Tracker { }

	public class ImageTracker : Tracker
	{
		readonly List<DataSet> active = new List<DataSet>();
		public DataSet CreateDataSet() { return new DataSet(); }
		public bool ActivateDataSet(DataSet dataSet) { if (!active.Contains(dataSet)) active.Add(dataSet); return true; }
		public bool DeactivateDataSet(DataSet dataSet) { return active.Remove(dataSet); }
		// Read back by the host: the data sets the tracker uses now.
		public IEnumerable<DataSet> GetActiveDataSets() { return active.ToList(); }
	}

	public class TrackerManager
	{
		public static TrackerManager Instance { get; private set; } = new TrackerManager();
		readonly ImageTracker imageTracker = new ImageTracker();
		public T GetTracker<T>() where T : Tracker { return imageTracker as T; }

		// A new run (Host.Reset) starts with a tracker that has no data sets.
		internal static void Reset() { Instance = new TrackerManager(); }
	}

	public interface IUserDefinedTargetEventHandler
	{
		void OnInitialized();
		void OnFrameQualityChanged(ImageTargetBuilder.FrameQuality frameQuality);
		void OnNewTrackableSource(TrackableSource trackableSource);
	}

	public class UserDefinedTargetBuildingAbstractBehaviour : MonoBehaviour
	{
		readonly List<IUserDefinedTargetEventHandler> handlers = new List<IUserDefinedTargetEventHandler>();
		bool initialized;

		public void RegisterEventHandler(IUserDefinedTargetEventHandler handler)
		{
			handlers.Add(handler);
			if (initialized) handler.OnInitialized();
		}

		// The builder is ready once the first frame has run; then each handler is told.
		void Update()
		{
			if (initialized) return;
			initialized = true;
			foreach (IUserDefinedTargetEventHandler h in handlers.ToList()) h.OnInitialized();
		}

		// Host call: the camera image's quality for building a target changed.
		public void SetFrameQuality(ImageTargetBuilder.FrameQuality quality)
		{
			foreach (IUserDefinedTargetEventHandler h in handlers.ToList()) h.OnFrameQualityChanged(quality);
		}

		public void BuildNewTarget(string targetName, float sceenSizeWidth)
		{
			TrackableSource source = new TrackableSource(targetName, sceenSizeWidth);
			foreach (IUserDefinedTargetEventHandler h in handlers.ToList()) h.OnNewTrackableSource(source);
		}
	}
}
