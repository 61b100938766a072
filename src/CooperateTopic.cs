/*
 * On each enable, writes the current set's cooperation-question topic into the first Text in this
 * object or its children.
 */
using UnityEngine;
using UnityEngine.UI;

public class CooperateTopic : MonoBehaviour {
    private void OnEnable()
    {
        //cooper才有卡牌
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_topicName = BaseGameData.CardSetData[m_nowQ].CooperateTopic;
        Text[] m_texts=GetComponentsInChildren<Text>();
        m_texts[0].text=m_topicName;
    }
}
