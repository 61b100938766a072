// Stand-in for Unity's UnityEngine.Video player (a device): it keeps the url and marks itself playing.
namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public string url;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }
}
