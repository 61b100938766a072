/*
 * Result panel for the cooperation question. Each enable waits 0.05 s, then reads
 * BaseGameData.CooperateAnswerRight and shows either the other-question button or the try-again
 * button, hiding the other one and setting a matching message.
 */
using UnityEngine;
using UnityEngine.UI;
public class CooperateAchievement : MonoBehaviour {
    public GameObject otherTestButton;
    public GameObject TryAgainButton;
    public Text AchievementText;
    void OnEnable()
    {
        Invoke("SetButton",0.05f);
        
    }
    void SetButton()
    {
        if(BaseGameData.CooperateAnswerRight)
        {
            otherTestButton.SetActive(true);
            TryAgainButton.SetActive(false);
            AchievementText.text="恭喜您答對了！要不要試試選擇題呢？";

        }else
        {
            otherTestButton.SetActive(false);
            TryAgainButton.SetActive(true);
            AchievementText.text="哦哦！答錯囉！要不要再試一次？";
        }
        

    }
}
