/*
 * On each enable, loads the current set's choice-question sprite, named by ChooseSpriteName, from
 * Resources/Sprites onto this object's Image.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChooseQuestionImage : MonoBehaviour  {
    private void OnEnable()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_spriteName = BaseGameData.CardSetData[m_nowQ].ChooseSpriteName;
        Sprite m_sprite=Resources.Load( "Sprites/"+ m_spriteName, typeof(Sprite)) as Sprite;
        GetComponent<Image>().sprite=m_sprite;
    }
}
