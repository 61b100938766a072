// Stand-in for Unity's UnityEngine.EventSystems: the scenes hold one EventSystem; the Player delivers the input.
namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
    }
}
