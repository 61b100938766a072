/*
 * Drives the AR question flow. Update polls the static ARQuestionStart flag and, when it is set,
 * shows the FadInOut object. QuestionStartSetUI and QuestionEndSetUI switch between the AR scan
 * view and the question group, and each posts a log entry through BaseGameData.NowPoater. Start
 * stores this component in BaseGameData.NowQAGameManager so that other scripts can reach it.
 */
using UnityEngine;

public class ARQuestionGameManager : MonoBehaviour {
    public GameObject ChooseQuestionGroup;
    public GameObject ScanHint;
    public GameObject FadInOut;
    void Start()
    {
        //決定遊戲
        BaseGameData.NowQAGameManager=this.GetComponent<ARQuestionGameManager>();//設定參考
        //登入
        BaseGameData.NowPoater.PostToServer("登入遊戲");//紀為登入遊戲
    }
    void OnApplicationQuit()
	{
        BaseGameData.NowPoater.PostToServer("離開遊戲");//紀為離開遊戲
	}
    void Update()
    {
        // The flag is cleared right after it is handled, so one scan success calls QuestionStart
        // only once.
        if (BaseGameData.ARQuestionStart)
        {
            QuestionStart();//AR掃描成功
            BaseGameData.ARQuestionStart=false;
        }
    }
    //看要開還是關
    public void QuestionStart()
    {
        //裡面已經在題目裡面了
        if(!ChooseQuestionGroup.activeInHierarchy)
        {
            FadInOut.SetActive(true);
        }
    }
    //真正答題開始
    public void QuestionStartSetUI()
    {
        AREnableSetter(false);
        ChooseQuestionGroup.SetActive(true);
        ScanHint.SetActive(false);
        //Log(AR掃描成功名稱)
        int m_nowQ = BaseGameData.NowQuestion;
        // NowQuestion must be a valid index into CardSetData, and CardSetData must already be
        // filled.
        string m_cardSetName = BaseGameData.CardSetData[m_nowQ].CardSetName;
        BaseGameData.NowPoater.PostToServer("AR掃描成功,題組:"+m_cardSetName);//傳
    }
    //題目結束
    public void QuestionEnd()
    {
        FadInOut.SetActive(true);
    }
    //真正結束的UI
    public void QuestionEndSetUI()
    {
        
        ChooseQuestionGroup.SetActive(false);
        AREnableSetter(true);
        ScanHint.SetActive(true);
        BaseGameData.NowPoater.PostToServer("離開題組");//紀為離開題組
        
    }
    //辨識畫面開關
    public void AREnableSetter(bool _isEnable)
    {
        // Disables the whole Vuforia behaviour while questions are shown; QuestionEndSetUI enables
        // it again.
        Vuforia.VuforiaBehaviour.Instance.enabled=_isEnable;
    }
    public void SetSelectedCode(int _int)
    {
        //sc=0  vb=1 py=2 c=3
        BaseGameData.NowCode=_int;
        
    }
}
