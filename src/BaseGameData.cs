/*
 * Holds game-wide state in static fields so it outlives scene changes. This covers the student's
 * login fields, the content of every question set in CardSetData, the current question and
 * code-language indexes, the two answer flags, and references to the poster and the AR manager.
 * Other scripts read and write these fields directly, and HintMassage shows a short-lived text
 * popup.
 */
using UnityEngine;
using UnityEngine.UI;

//遊戲資料庫(放在最早的Scene)
//設定AR圖片題目關係
public class BaseGameData : MonoBehaviour {
    //-------------  學號 班級姓名-----------
    public static userLogData UserLogData;
    [System.Serializable]
    public struct userLogData{
        public string StudentClass;
        public string StudentName;
        public string StudentNumber;
        public string StudentLog;
    }
    //------------遊戲設定值----------
    //把題組的資料存這裡
    //4個牌組 選擇題 合作題 程式碼
    public static cardSetData[] CardSetData;
    [System.Serializable]
    public struct cardSetData {
        public string CardSetName;//牌組名稱
        public string CardSetPic;//牌組圖片
        public string ChooseTopic;//題目
        public string ChooseSpriteName;//選擇題的圖片
        public string[] ChooseOption;//選擇題的選項
        public string ChooseAnser;//選擇題的答案
        public string CooperateTopic;//合作題的題目
        public string CooperateSpriteName;//合作題的圖片
        public string[] CooperateCardName;//合作題的卡牌圖片
        public string[] CooperateAnser;//合作題的答案
        public string VideoName;
        public string ScratchCode;//Scrotch套件
        public string VBCode;
        public string PythonCode;
        public string CCode;

    }
    //--------------我是放在Start--------------
    void Start()
    {
        // Resets the login fields to empty strings, which the student login check treats as not
        // yet entered.
        UserLogData.StudentClass=string.Empty;
        UserLogData.StudentName=string.Empty;
        UserLogData.StudentNumber=string.Empty;
        UserLogData.StudentLog=string.Empty;
    }
    //-----跨Scene參照--------
    //登入
    public static bool isNeedLog=true;
    //設定紀錄
    public static bool ARQuestionStart;//AR成功
    public static int NowQuestion;//當前題目,編號用
    //寄送
    public static PostJsonToServer NowPoater;//寄送器
    public static ARQuestionGameManager NowQAGameManager;
    public static bool ChooseAnswerRight;
    public static bool CooperateAnswerRight;
    public static int NowCode;
    //------------提示小字-----------
    public static void HintMassage (string _string)
    {
        GameObject HintCanvasPrefab = Resources.Load ("Prefabs/HintCanvas") as GameObject;
        GameObject HintCanvas=Instantiate(HintCanvasPrefab);
        HintCanvas.GetComponentInChildren<Text>().text=_string;
        // The popup destroys itself after 1.2 seconds, and the prefab must have a Text among its
        // children.
        Destroy(HintCanvas,1.2f);
        Resources.UnloadUnusedAssets();
    }

}
