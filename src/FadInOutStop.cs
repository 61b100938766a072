/*
 * Completes a fade transition. QuestionStart opens the question UI if the question group is closed
 * and leaves it if the group is open, and InactParent hides this object's parent.
 */
using UnityEngine;

public class FadInOutStop : MonoBehaviour {
    public GameObject MainManager;
    public void QuestionStart()
    {
        ARQuestionGameManager m_ARGM = MainManager.GetComponent<ARQuestionGameManager>();
        if(m_ARGM.ChooseQuestionGroup.activeInHierarchy)
        {
            m_ARGM.QuestionEndSetUI();

        }else
        {
            m_ARGM.QuestionStartSetUI();
        }


    }
    //動畫事件
    public void InactParent()
    {
        transform.parent.gameObject.SetActive(false);
    }
}
