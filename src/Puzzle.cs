/*
 * A draggable card for the cooperation question. Awake records which slot the card starts in
 * (PuzzleCount is its parent's sibling index) and that slot's position, and on enable the card
 * shows the matching CooperateCardName sprite. Dragging leaves a copy in the start slot and moves
 * the card under the root. Trigger contact with a "Drag" object picks the drop target, and drag
 * end clears that target and re-parents the card into it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Puzzle : MonoBehaviour {
    private Transform m_parent;
    private Transform o_parent;
    private Vector2 m_parentPos;
    public int PuzzleCount;
    public bool cloned;
    private void Awake()
	{
        Transform m_OBJGROUP = transform.parent.parent;//我兒子們
        int m_Count = m_OBJGROUP.childCount;//我兒子數量

        for (int i = 0; i < m_Count; i++)
        {
            if (m_OBJGROUP.GetChild(i) == transform.parent)
            {
                PuzzleCount = i;
            }
        }

        m_parent = transform.parent;
        o_parent = m_parent;
        m_parentPos = m_parent.GetComponent<RectTransform>().anchoredPosition;
    }

    private void OnEnable()
    {
        int m_nowQ=BaseGameData.NowQuestion;//讀取當前正在選取題組的值
        string m_CardName = BaseGameData.CardSetData[m_nowQ].CooperateCardName[PuzzleCount];
        Sprite m_sprite=Resources.Load( "Sprites/"+ m_CardName, typeof(Sprite)) as Sprite;
        GetComponent<Image>().sprite=m_sprite;

        // An empty card name moves the slot to (2000, 2000); a non-empty name puts it back at the
        // anchored position saved in Awake.
        if (m_CardName==string.Empty)
        {
            m_parent.GetComponent<RectTransform>().anchoredPosition=new Vector2(2000,2000);

        }else
        {
            m_parent.GetComponent<RectTransform>().anchoredPosition=m_parentPos;

        }

    }
	public void OnDrag()
	{
        if (Input.touchCount <= 1)
            transform.position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0);

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
            }
        }


        // Only the first drag clones the card, so the start slot keeps a card that can be dragged
        // again.
        if (!cloned)
        {
            Instantiate(gameObject, transform.parent);
            cloned = true;
        }
        if (transform.parent != transform.root)
        {
            transform.SetParent(transform.root);
        }
    }

	public void OnDragEnd()
	{
        StartCoroutine(DragEndDropOBJ());

        // If no other target was found, DragEndDropOBJ destroys the copy in the card's own slot,
        // so cloned is reset to allow a new copy on the next drag.
        if (m_parent == o_parent)
            cloned = false;
    }
	IEnumerator DragEndDropOBJ()
	{
        int count = m_parent.childCount;
        // Every existing child of the target is destroyed before the card is placed, so a slot
        // holds one card. The frame wait lets the deferred Destroy finish first.
        for (int i = 0; i < count; i++)
        {
            Destroy(m_parent.GetChild(i).gameObject);
        }
        yield return null;
        transform.SetParent(m_parent);
        GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
    }
    private void OnTriggerStay(Collider other)
	{
        if (other.tag == "Drag")
        {
            m_parent = other.transform;
        }
	}
    private void OnTriggerEnter(Collider other)
	{
        if (other.tag == "Drag")
        {
            m_parent = other.transform;
        }
    }
	private void OnTriggerExit(Collider other)
	{
        if (other.tag == "DragDroped")
        {
        }
    }
}
