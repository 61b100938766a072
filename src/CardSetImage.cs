/*
 * On each enable, loads the sprite named by the current set's CardSetPic from Resources/Sprites
 * and shows it on this object's Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardSetImage : MonoBehaviour {
    private void OnEnable()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_spriteName = BaseGameData.CardSetData[m_nowQ].CardSetPic;
        Sprite m_sprite=Resources.Load( "Sprites/"+ m_spriteName, typeof(Sprite)) as Sprite;
        GetComponent<Image>().sprite=m_sprite;
    }
}
