/*
 * On each enable, shows the current question set's name in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardSetName : MonoBehaviour {
    private void OnEnable()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        GetComponent<Text>().text=BaseGameData.CardSetData[m_nowQ].CardSetName;
    }
}
