/*
 * Sends log entries to a server as JSON. PostToServer copies the given text into the shared
 * UserLogData, serializes all four user fields into a JData object with JsonUtility, and starts
 * the Upload coroutine, which POSTs the UTF-8 bytes and logs the outcome to the console. Start
 * registers this component as BaseGameData.NowPoater, and the Input methods store the text the
 * student types into the shared user data.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;

public class PostJsonToServer : MonoBehaviour
{

    //這個是PositAPI要傳輸的地址
    public string PostUrl = "http://203.0.113.10/api/data";
    // Use this for initialization
    void Start()
    {
        //抓取自己位置
        BaseGameData.NowPoater=this.GetComponent<PostJsonToServer>();
    }
    IEnumerator Upload(string _JLogString)
    {
        // The body is sent as raw UTF-8 JSON; no download handler is set, so the response body is
        // not kept.
        byte[] myData = System.Text.Encoding.UTF8.GetBytes(_JLogString);

        //模擬 POST
        using UnityWebRequest www = new UnityWebRequest(PostUrl, "POST");
        www.SetRequestHeader("Content-Type", "application/json");
        www.uploadHandler = new UploadHandlerRaw(myData);

        //開始上傳
        yield return www.SendWebRequest();

        //錯誤確認
        if (www.isNetworkError)
        {
            // Failures are only logged to the console; nothing is retried or reported back to the
            // caller.
            Debug.Log("NetworkError: " + www.error);
        }
        else if (www.isHttpError)
        {
            Debug.Log("HttpError: " + www.error);
        }
        else
        {
            Debug.Log("Upload complete!");
        }
    }
    void Update()
    {

    }
    //登入獲取---向主資料庫傳送學生資料的事件
    public void PostToServer(string _UserLog)
    {
        // When isNeedLog is false, as after a guest login, the call does nothing and StudentLog is
        // left unchanged.
        if(BaseGameData.isNeedLog)
        {
            //紀錄值寫入並拋出
            BaseGameData.UserLogData.StudentLog=_UserLog;
            //打包JsonString
            string m_JLogString = JsonUtility.ToJson(
            new JData()
            {
                StudentClass = BaseGameData.UserLogData.StudentClass,
                StudentName= BaseGameData.UserLogData.StudentName,
                StudentNumber= BaseGameData.UserLogData.StudentNumber,
                StudentLog=BaseGameData.UserLogData.StudentLog
            });
            //開啟COROUTINE執行POST
            StartCoroutine(Upload(m_JLogString));
        }        
    }

    //輸入學生班級
    public void InputStudentClass(string _StudentClass)
    {
        BaseGameData.UserLogData.StudentClass=_StudentClass;
    }

    //輸入學生姓名
    public void InputStudentName(string _StudentName)
    {
        BaseGameData.UserLogData.StudentName=_StudentName;
    }
    //輸入學生學號
    public void InputStudentNumber(string _StudentNumber)
    {
        BaseGameData.UserLogData.StudentNumber= _StudentNumber;
    }

    //開始答題---這個後來沒用到
    public void OnButtonClick()
    {
        PostToServer("this is test log data ");
    }
    IEnumerator ForDebug()
    {
        while (true)
        {
            yield return new WaitForSeconds(1.0f);
            Debug.Log("StudentClass: "+BaseGameData.UserLogData.StudentClass);
            Debug.Log("StudentName: "+BaseGameData.UserLogData.StudentName);
            Debug.Log("StudentNumber: "+BaseGameData.UserLogData.StudentNumber);
            Debug.Log("StudentLog: "+BaseGameData.UserLogData.StudentLog);

        }
    }
    /// <summary>
    /// A plain class with public fields so JsonUtility can serialize it; the field names become the
    /// JSON keys.
    /// </summary>
    public class JData
    {
        public string StudentClass;//班級
        public string StudentName;//姓名
        public string StudentNumber;//學號
        public string StudentLog;//紀錄值
    }
}
