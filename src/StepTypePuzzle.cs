/*
 * Runs a matching question. On enable it shows or hides the answer slots (PuzzleOver children)
 * based on the current question's data in BaseGameData.CardSetData. Each frame it counts filled
 * slots, shifts slots sideways when a card lands on an already-filled slot, and grades once every
 * active slot is filled. AnsGeted latches grading so the result is posted once per completion.
 * Emptying any slot clears both flags so the question can be graded again. TXT to TXT4 display the
 * counters, and TryAgain removes the placed Puzzle cards.
 */
using UnityEngine;
using UnityEngine.UI;

public class StepTypePuzzle : MonoBehaviour
{
    public Text TXT;
    public Text TXT2;
    public Text TXT3;
    public Text TXT4;

    public GameObject CooperateAchievement;

    PuzzleOver[] PuzzleOvers;//配合題的題槽Script
    Vector2[] PuzzleOversPos;

    /// <summary>
    /// Holds the index of the first slot flagged IsRepetCard, or 99 as a sentinel meaning none.
    /// </summary>
    int RepetCardSlot;//被配合題 拉到題槽中重複的的題槽
    int ActivePuzzleOverCount;//當次配合題啟動的題槽數量

    public bool CheckFinished;
    public bool AnsGeted;


    private void Awake()
    {
        PuzzleOvers = GetComponentsInChildren<PuzzleOver>();
        CheckFinished = false;
    }

    private void OnEnable()
    {
        CheckFinished = false;
        CooperateAchievement.SetActive(false);
        int _num = BaseGameData.NowQuestion;

        string[] _cooperateCardName = BaseGameData.CardSetData[_num].CooperateCardName;
        string[] _cooperateAnser = BaseGameData.CardSetData[_num].CooperateAnser;

        // Every slot first gets a short collider near its top (center y 60, height 40). Later, the
        // last visible slot is widened to the full 120 height.
        for(int i = 0; i < _cooperateCardName.Length; i++)
        {
            transform.GetChild(i).GetComponent<BoxCollider>().center = new Vector3(0, 60, 0);
            transform.GetChild(i).GetComponent<BoxCollider>().size = new Vector3(100, 40, 100);
        }

        for (int i = 0; i < _cooperateAnser.Length; i++)
        {
            // Example: answers {"a","b",""} hide child 2 and give child 1 a full-height collider
            // centred at 0, making it the bottom slot.
            if (_cooperateAnser[i] == string.Empty)//判斷如果沒有配合題 就隱藏該槽
            {
                transform.GetChild(i).gameObject.SetActive(false);
                transform.GetChild(i - 1).GetComponent<BoxCollider>().center = new Vector3(0, 0, 0);
                transform.GetChild(i - 1).GetComponent<BoxCollider>().size = new Vector3(100, 120, 100);
            }
            else
            {
                transform.GetChild(i).gameObject.SetActive(true);
                if (i == _cooperateAnser.Length - 1)
                {
                    transform.GetChild(i).GetComponent<BoxCollider>().center = new Vector3(0, 0, 0);
                    transform.GetChild(i).GetComponent<BoxCollider>().size = new Vector3(100, 120, 100);
                }
            }
        }

        // Fetched again after the show/hide pass. Without includeInactive, only slots on active
        // objects are returned, so hidden slots drop out of every later loop.
        PuzzleOvers = GetComponentsInChildren<PuzzleOver>();
        ActivePuzzleOverCount = 0;
        for (int i = 0 ; i < PuzzleOvers.Length ;i++)//檢查該題需要啟動多少題槽
        {
            if (PuzzleOvers[i].gameObject.activeInHierarchy)
            {
                ActivePuzzleOverCount += 1;
            }
        }

        // Positions are recorded on each enable. OnDisable restores them, so they are the layout
        // positions, not shifted ones.
        PuzzleOversPos = new Vector2[PuzzleOvers.Length];

        for (int i = 0; i < PuzzleOvers.Length; i++)//獲取並紀錄題槽原本位子
        {
            PuzzleOversPos[i] = PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition;
        }

        if (PuzzleOvers != null)
        {
            for (int i = 0; i < PuzzleOvers.Length; i++)//重置題槽
            {
                PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition = PuzzleOversPos[i];
            }
        }
        Debug.Log("ActivePuzzleOverCount= "+ ActivePuzzleOverCount);
        Debug.Log("PuzzleOversPos= " + PuzzleOversPos.Length);
    }

    private void OnDisable()
    {
        if (PuzzleOvers != null)
        {
            for (int i = 0; i < PuzzleOvers.Length; i++)//等OnDisable時重置題槽
            {
                PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition = PuzzleOversPos[i];
            }
        }
        CheckFinished = false;
        AnsGeted = false;
    }

    private void Update()
    {
        CheckIsFinish();
        CheckRepetCardSlot();

        // Grading runs only on the first frame after completion, because CheckIsAnsRight sets
        // AnsGeted.
        if(CheckFinished && !AnsGeted)
        {
            CheckIsAnsRight();
        }
    }

    void CheckIsFinish()//檢查配合題是否被做完填滿全部啟動的題槽
    {
        int _havedObjCount = 0;
        for (int i = 0; i < PuzzleOvers.Length; i++)
        {
            bool _haveObj = PuzzleOvers[i].HaveObj;
            if (_haveObj)
            {
                _havedObjCount++;
            }
        }

        // Uses >= against the active count, so the question is complete once every active slot
        // reports HaveObj.
        if (_havedObjCount >= ActivePuzzleOverCount)
        {
            if (!CheckFinished)
            {
                CheckFinished = true;
            }
        }
        else
        {
            if (CheckFinished)
            {
                CheckFinished = false;
                AnsGeted = false;
            }
        }

        TXT.text = _havedObjCount.ToString();
        TXT2.text = ActivePuzzleOverCount.ToString();
        TXT3.text = CheckFinished.ToString();
    }

    void CheckIsAnsRight()//檢查是否所有題槽的題目都答對了
    {
        AnsGeted = true;
        int _AnswerRightCount = 0;
        for (int i = 0; i < PuzzleOvers.Length; i++)
        {
            bool _isAnsRight = PuzzleOvers[i].AnsRight;
            if (_isAnsRight)
            {
                _AnswerRightCount += 1;
                TXT4.text = _AnswerRightCount.ToString();
            }
        }

        // Counts as correct only when every slot in PuzzleOvers reports AnsRight. Either way, the
        // result message is posted through BaseGameData.NowPoater, CooperateAnswerRight is stored,
        // and CooperateAchievement is shown.
        if (_AnswerRightCount >= PuzzleOvers.Length)
        {
            BaseGameData.NowPoater.PostToServer("配合題回答正確");
            BaseGameData.CooperateAnswerRight = true;
            Debug.Log("配合題回答正確");
        }
        else
        {
            BaseGameData.NowPoater.PostToServer("配合題回答錯誤");
            BaseGameData.CooperateAnswerRight = false;
            Debug.Log("配合題回答錯誤");
        }

        CooperateAchievement.SetActive(true);
    }

    void CheckRepetCardSlot()//檢查是否拉配合題到了已經拉到題槽裡的題槽(將這個題槽做個標記)
    {
        for (int i = 0; i < PuzzleOvers.Length; i++)
        {
            bool _repetCard = PuzzleOvers[i].IsRepetCard;
            if (_repetCard)
            {
                // The loop breaks at the first flagged slot, so only the earliest repeat is used.
                RepetCardSlot = i;
                break;
            }
            else
            {
                RepetCardSlot = 99;//99就表示沒有重複
            }
        }
        MoveRepetCardSlot();
    }

    void MoveRepetCardSlot()//將有重複的題槽開始往下的題槽做位移
    {
        if (RepetCardSlot == 99)//如果沒有重複就將位子重置
        {
            for (int i = 0; i < PuzzleOvers.Length; i++)
            {
                PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition = PuzzleOversPos[i];
            }
        }
        else
        {
            // Example: with a repeat at slot 1 of 3, slots 1 and 2 sit 40 units right of their
            // recorded positions and slot 0 stays in place. Because this runs every frame,
            // positions follow the flag.
            for (int i = 0; i < PuzzleOvers.Length; i++)//如果有重複就把拉到重複題槽得題目及其往下的題槽位子 做偏移
            {
                if (i >= RepetCardSlot)
                {
                    Vector2 _v = PuzzleOversPos[i];
                    _v.x += 40;
                    PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition = _v;
                }
                else
                {
                    PuzzleOvers[i].GetComponent<RectTransform>().anchoredPosition = PuzzleOversPos[i];
                }
            }
        }
    }

    public void TryAgain()
    {
        // Only Puzzle components under active children are found and destroyed; clearing slot
        // state is left to the PuzzleOver scripts.
        Puzzle[] _puzzle = GetComponentsInChildren<Puzzle>();
        foreach (Puzzle _p in _puzzle)
        {
            Destroy(_p.gameObject);
        }
    }
}
