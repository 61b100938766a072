/*
 * Each answer button shows and checks one option of the current choice question, using its sibling
 * index as the option number. A click compares that number plus one with ChooseAnser, posts the
 * result and stores it in BaseGameData.ChooseAnswerRight.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChooseAnserButton : MonoBehaviour {
    private int MyCount;
    private void Awake()
    {
        Transform m_OBJGROUP = transform.parent;//我兒子們

        // MyCount becomes this button's position among its siblings; for the third child it is 2.
        for (int i = 0; i < m_OBJGROUP.childCount; i++)
        {
            if (m_OBJGROUP.GetChild(i) == transform)
            {
                MyCount = i;
            }
        }

    }

	void Start () {
        
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }

    void OnEnable()
    {
        
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        GetComponentInChildren<Text>().text=BaseGameData.CardSetData[m_nowQ].ChooseOption[MyCount];
    }
    //這很方便......單純檢查對或錯
    void TaskOnClick()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_RightAns=BaseGameData.CardSetData[m_nowQ].ChooseAnser;
        // ChooseAnser is a one-based string, so the third button (MyCount 2) is correct when the
        // answer is "3".
        if(m_RightAns==(MyCount+1).ToString())
        {
            BaseGameData.NowPoater.PostToServer("選擇題回答正確");
            BaseGameData.ChooseAnswerRight=true;
            Debug.Log("選擇題回答正確");
        }else
        {
            BaseGameData.NowPoater.PostToServer("選擇題回答錯誤");
            BaseGameData.ChooseAnswerRight=false;
            Debug.Log("選擇題回答錯誤");
        }
    }
}
