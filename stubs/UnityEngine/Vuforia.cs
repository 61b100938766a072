// Stand-in for the Vuforia AR SDK: the camera switch and image targets whose status the host reports.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class VuforiaBehaviour : MonoBehaviour
    {
        public static VuforiaBehaviour Instance;

        void Awake()
        {
            Instance = this;
        }
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            UNKNOWN,
            NOT_FOUND,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED
        }

        readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
        Status status;
        public string TrackableName;

        public void RegisterTrackableEventHandler(ITrackableEventHandler handler)
        {
            handlers.Add(handler);
        }

        public bool UnregisterTrackableEventHandler(ITrackableEventHandler handler)
        {
            return handlers.Remove(handler);
        }

        // host: the camera reports this target's new status; while it is off a card coming into view
        // is not recognised, but a card leaving is still reported lost
        public void OnTrackerUpdate(Status newStatus)
        {
            if (newStatus != Status.NOT_FOUND && !(VuforiaBehaviour.Instance && VuforiaBehaviour.Instance.enabled))
                return;
            Status previousStatus = status;
            status = newStatus;
            foreach (ITrackableEventHandler handler in handlers.ToArray())
                handler.OnTrackableStateChanged(previousStatus, newStatus);
        }
    }
}
