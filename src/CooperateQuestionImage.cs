/*
 * On each enable, loads the current set's cooperation-question sprite, named by
 * CooperateSpriteName, from Resources/Sprites onto the first Image in this object or its children.
 */
using UnityEngine;
using UnityEngine.UI;
public class CooperateQuestionImage : MonoBehaviour  {
    private void OnEnable()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_spriteName = BaseGameData.CardSetData[m_nowQ].CooperateSpriteName;
        Sprite m_sprite=Resources.Load( "Sprites/"+ m_spriteName, typeof(Sprite)) as Sprite;
        GetComponentInChildren<Image>().sprite=m_sprite;
    }
}
