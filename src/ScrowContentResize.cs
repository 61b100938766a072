/*
 * Grows a GridLayoutGroup's content rect to fit its children along whichever axes the parent
 * ScrollRect scrolls. It can also scroll the content upward continuously. Start caches the cell
 * size, spacing, starting size and child count. Update resizes only when the child count changes.
 * The cached width and height act as a floor, so removing children never shrinks the rect.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrowContentResize : MonoBehaviour
{
    float CellSizeX;
    float CellSizeY;
    float SpacingX;
    float SpacingY;
    int ChildCount;
    float ContentHeight;
    float ContentWidth;

    public bool AutoRow;
    bool HorizontalRow;
    bool VerticalRow;

    void Start()
    {
        CellSizeX = GetComponent<GridLayoutGroup>().cellSize.x;
        CellSizeY = GetComponent<GridLayoutGroup>().cellSize.y;
        SpacingX = GetComponent<GridLayoutGroup>().spacing.x;
        SpacingY = GetComponent<GridLayoutGroup>().spacing.y;
        ContentWidth = GetComponent<RectTransform>().sizeDelta.x;
        ContentHeight = GetComponent<RectTransform>().sizeDelta.y;

        // Stored so Update can detect added or removed children by comparing counts.
        ChildCount = transform.childCount;

        HorizontalRow = GetComponentInParent<ScrollRect>().horizontal;
        VerticalRow = GetComponentInParent<ScrollRect>().vertical;

        if (HorizontalRow)
        {
            SetNewWidth();
        }

        if (VerticalRow)
        {
            SetNewHeight();
        }
    }

    // Update is called once per frame
    void Update()
    {
        int _ChildCount = transform.childCount;

        if(_ChildCount != ChildCount)
        {
            ChildCount = _ChildCount;

            if (HorizontalRow)
            {
                SetNewWidth();
            }

            if (VerticalRow)
            {
                SetNewHeight();
            }
        }

        if(AutoRow)
        {
            AutoRowing();
        }
    }

    void SetNewHeight()
    {
        // Counts one cell per child, as if in a single column. Example: cell 100, spacing 10, 5
        // children gives 550, which is applied only if it exceeds the current ContentHeight.
        float _newHeight = (CellSizeY + SpacingY) * ChildCount;

        if (_newHeight > ContentHeight)
        {
            ContentHeight = _newHeight;

            // Both dimensions come from the cached fields, so the other axis is also reset to its
            // cached value.
            GetComponent<RectTransform>().sizeDelta = new Vector2(ContentWidth, ContentHeight);
        }
    }

    void SetNewWidth()
    {
        float _newWidth = (CellSizeX + SpacingX) * ChildCount;

        if (_newWidth > ContentWidth)
        {
            ContentWidth = _newWidth;

            GetComponent<RectTransform>().sizeDelta = new Vector2(ContentWidth, ContentHeight);
        }
    }

    void AutoRowing()
    {
        Vector3 _nowRectTrans = GetComponent<RectTransform>().localPosition;

        // Moves the content up 1 unit per frame, which depends on frame rate, then wraps to the
        // bottom. Example: ContentHeight 1000 climbs to y 950 and then jumps to -950.
        if (_nowRectTrans.y < ContentHeight/2+450)
        {
            GetComponent<RectTransform>().localPosition = new Vector3(_nowRectTrans.x, _nowRectTrans.y + 1, _nowRectTrans.z);
        }
        else
        {
            GetComponent<RectTransform>().localPosition = new Vector3(_nowRectTrans.x, -ContentHeight/2-450, _nowRectTrans.z);
        }
    }
}
