/*
 * Checks in every LateUpdate whether exactly this group's required targets are being tracked. If
 * so, it starts the AR question and sets NowQuestion to this object's sibling index.
 * AlldefaultTrackableEventHandler collects every handler under ARTargets, while
 * defaultTrackableEventHandler is the required set assigned in the inspector. Success needs the
 * total number of tracked targets to equal the required count, so an extra tracked target blocks
 * it. Groups with one or no required target are checked 0.5 seconds later through Invoke instead
 * of immediately.
 */
using UnityEngine;
using Vuforia;

public class TargetGroupManager : MonoBehaviour
{
    public GameObject ARTargets;

    DefaultTrackableEventHandler[] AlldefaultTrackableEventHandler;//遊戲判斷是否有偵測目標用（原版TrackingHandler)

    public DefaultTrackableEventHandler[] defaultTrackableEventHandler;//是否所有Target要被追蹤到
    public bool TargetTrackingSuccess;

    bool invoking;

    int MyCount;

    void Start()
    {
        AlldefaultTrackableEventHandler = ARTargets.GetComponentsInChildren<DefaultTrackableEventHandler>();
        // MyCount becomes this object's index among its parent's children, so a parent is
        // required.
        var _parTransform = this.transform.parent;
        for(int i = 0;i<_parTransform.childCount;i++)
        {
            if(_parTransform.GetChild(i) == this.transform)
            {
                MyCount = i;
            }
        }
    }

    void LateUpdate()
    {
        TrackingCheck();
    }

    void TrackingCheck()
    {
        if (defaultTrackableEventHandler.Length > 1)//檢查Targets有多個
        {
            int _targetTracking = 0;//所有Target中有被偵測到的數量，這個數量需要等於要被限制範圍的Target數量

            int _allTargetTracking = 0;//所有原生Target有被偵測的數量

            for (int i = 0; i < defaultTrackableEventHandler.Length; i++)
            {
                if (defaultTrackableEventHandler[i].TargetTracking)
                {
                    _targetTracking += 1;
                }
            }

            for (int i = 0; i < AlldefaultTrackableEventHandler.Length; i++)
            {
                if (AlldefaultTrackableEventHandler[i].TargetTracking)
                {
                    _allTargetTracking += 1;
                }
            }

            // Example: required A and B. If A and B are tracked, 2 equals 2 and the group
            // succeeds. If A, B and C are tracked, 3 is not 2, and TargetTrackingSuccess keeps its
            // previous value because neither branch runs.
            if (_allTargetTracking == defaultTrackableEventHandler.Length)//檢查目前被偵測的全部Target是否都在自定義的Evant中
            {
                if (_targetTracking >= defaultTrackableEventHandler.Length)//檢查自定義的Event裡是否都有被偵測到
                {
                    TargetTrackingSuccess = true;
                    // ARQuestionStart is only ever set to true here, never cleared.
                    BaseGameData.ARQuestionStart = true;
                    BaseGameData.NowQuestion = MyCount;
                }
                else
                {
                    TargetTrackingSuccess = false;
                }
            }


        }
        else//如果只有一個Target就延遲0.5秒再判斷一次 這樣才可以判斷有沒有其他判斷碼被丟掉
        {
            // The invoking flag keeps at most one delayed check pending. LateTrackingCheck clears
            // it, so a single-target group is evaluated about every 0.5 seconds.
            if (!invoking)
            {
                invoking = true;
                Invoke("LateTrackingCheck", 0.5f);
            }
        }

    }

    /// <summary>
    /// Applies the same count test as the multi-target branch, using the tracking flags as they are
    /// when the delay ends.
    /// </summary>
    void LateTrackingCheck()//只有一個Target就會呼叫這個function
    {
        int _targetTracking = 0;//所有Target中有被偵測到的數量，這個數量需要等於要被限制範圍的Target數量

        int _allTargetTracking = 0;//所有原生Target有被偵測的數量

        for (int i = 0; i < defaultTrackableEventHandler.Length; i++)
        {
            if (defaultTrackableEventHandler[i].TargetTracking)
            {
                _targetTracking += 1;
            }
        }

        for (int i = 0; i < AlldefaultTrackableEventHandler.Length; i++)
        {
            if (AlldefaultTrackableEventHandler[i].TargetTracking)
            {
                _allTargetTracking += 1;
            }
        }

        if (_allTargetTracking == defaultTrackableEventHandler.Length)//檢查目前被偵測的全部Target是否都在自定義的Evant中
        {
            if (_targetTracking >= defaultTrackableEventHandler.Length)//檢查自定義的Event裡是否都有被偵測到
            {
                TargetTrackingSuccess = true;
                BaseGameData.ARQuestionStart = true;
                BaseGameData.NowQuestion = MyCount;
            }
            else
            {
                TargetTrackingSuccess = false;
            }
        }


        invoking = false;
    }
}
