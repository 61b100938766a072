/*
 * Handles the two login buttons. Guest login fills the user fields with "Guest" and turns logging
 * off. Student login requires class, name and number to be non-empty, then turns logging on and
 * loads the AR scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoginButtons : MonoBehaviour {
	
    //訪客的登入
    public void ClickGuestButton()
    {
        //資料
        //班級姓名學號
        BaseGameData.UserLogData.StudentClass="Guest";
        BaseGameData.UserLogData.StudentName="Guest";
        BaseGameData.UserLogData.StudentNumber="Guest";
        //紀錄
        BaseGameData.isNeedLog=false;   
        //場景

        SceneManager.LoadSceneAsync("AR02_ARScene");
    }
    //學生的登入
    //我們沒有帳號資料庫，所以名字先存下來做紀錄
    //班級姓名學號--->送去後續遊戲
    public void ClickLoginButton()
    {
        //檢查空值
       string m_sclass= BaseGameData.UserLogData.StudentClass;
       string m_sname= BaseGameData.UserLogData.StudentName;
       string m_snum= BaseGameData.UserLogData.StudentNumber ;
       // A field still equal to the empty string set in BaseGameData.Start counts as missing, and
       // in that case only a hint is shown.
       if (m_sclass==string.Empty||m_sname==string.Empty||m_snum== string.Empty)
       {
           BaseGameData.HintMassage("資料尚未輸入完成");
       }else
       {
           //資料已經填完
           //防呆......ok
            BaseGameData.isNeedLog=true;
            SceneManager.LoadSceneAsync("AR02_ARScene");
       }
    }


}
