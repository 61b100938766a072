/*
 * Result panel for the choice question. On enable both buttons are hidden; 0.05 s later one of
 * them is shown with a message, chosen by BaseGameData.ChooseAnswerRight.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChooseAchievement : MonoBehaviour {
    public GameObject otherTestButton;
    public GameObject TryAgainButton;
    public Text AchievementText;
    void OnEnable()
    {
        otherTestButton.SetActive(false);
        TryAgainButton.SetActive(false);
        Invoke("SetButton",0.05f);
        
    }
    void SetButton()
    {
        if(BaseGameData.ChooseAnswerRight)
        {
            otherTestButton.SetActive(true);
            AchievementText.text="恭喜您答對了！要不要試試配合題呢？";

        }else
        {
            TryAgainButton.SetActive(true);
            AchievementText.text="哦哦！答錯囉！要不要再試一次？";
        }
        

    }
}
