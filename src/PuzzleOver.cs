/*
 * A drop slot in the cooperation question that checks its placed card every frame. Its sibling
 * index selects the expected answer from CooperateAnser. Update compares that answer with the
 * PuzzleCount of the first child card and sets the public flags AnsRight, HaveObj and IsRepetCard.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuzzleOver : MonoBehaviour {
     [HideInInspector]
    public bool HaveObj;
    [HideInInspector]
    public int MyCount;
    private string MyAnser;
    public bool AnsRight;
    public bool IsRepetCard;
    private void Awake()
    {
        GetMyCount();
        AnsRight = false;
    }

    private void OnEnable()
    {
        // Flags are reset and the expected answer is reloaded on every enable, so each question
        // set starts with no results.
        AnsRight = false;
        HaveObj = false;
        int m_Q=BaseGameData.NowQuestion;//取得當前題目編號
        MyAnser = BaseGameData.CardSetData[m_Q].CooperateAnser[MyCount];

    }
    private void OnDisable()
    {
        AnsRight = false;
        HaveObj = false;
        // Only slots tagged "Drag" destroy their placed cards when disabled.
        if (tag == "Drag")
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                Destroy(transform.GetChild(i).gameObject);
            }

        }

    }
    private void Update()
    {


        if (transform.childCount > 0)
        {
            Transform m_child = transform.GetChild(0);
            int m_OtherCount = GetOtherCount(m_child);

            //已有卡牌
            if (!HaveObj)
            {
                HaveObj = true;


            }
            //答案如果錯誤
            if((m_OtherCount+1).ToString()==MyAnser)
            {
                AnsRight = true;
            }else
            {
                 AnsRight = false;
            }
            
            CheckRepetCard(m_child.gameObject);
            return;

        }else
        {
            if (HaveObj)
            {
                HaveObj = false;

            }
            IsRepetCard = false;
        }
    }
    //判斷式是否為重複條件敘述卡
    private void CheckRepetCard(GameObject _child)
    {
        Sprite child_sprite=_child.GetComponent<Image>().sprite;
        string m_spriteName=string.Empty;
        if(child_sprite)
        {
            m_spriteName=child_sprite.name;
        }

        // Only a card whose sprite has exactly this name counts as a repeat card; a card with no
        // sprite never does.
        if( m_spriteName=="card_重複二")
        {
            IsRepetCard=true;
        }else
        {
            IsRepetCard=false;
        }
    }

    void GetMyCount()
    {
        Transform m_OBJGROUP = transform.parent;//我兒子們
        int m_Count = m_OBJGROUP.childCount;//我兒子數量

        for (int i = 0; i < m_Count; i++)
        {
            if (m_OBJGROUP.GetChild(i) == transform)
            {
                MyCount = i;
            }
        }

    }
    int GetOtherCount(Transform _other)
    {
        return _other.GetComponent<Puzzle>().PuzzleCount;
    }
}
