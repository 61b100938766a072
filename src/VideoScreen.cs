/*
 * On each enable, points the VideoPlayer at the current question's VideoName from
 * BaseGameData.CardSetData and starts playback.
 */
using UnityEngine;
using UnityEngine.Video;

public class VideoScreen : MonoBehaviour
{
    private void OnEnable()
    {
        int _num = BaseGameData.NowQuestion;
        VideoPlayer _vp = GetComponent<VideoPlayer>();
        string _VideoUrl = BaseGameData.CardSetData[_num].VideoName;
        _vp.url = _VideoUrl;
        _vp.Play();
    }
}
