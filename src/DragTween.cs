/*
 * Pages a horizontal row of items one item width at a time. Next and Prev step CurrentIndex by
 * one, clamp it, and tween the inherited m_itemParent's local x to minus the index times
 * m_itemWidth over half a second. LocationIndex jumps straight to a given index in the same way.
 * CurrentIndex is the state these calls share, and Awake resets it to 0. UpdateItemPos moves
 * children that leave one edge over to the other edge and shifts the shown index range with them.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class DragTween : UIListBase,IDragHandler, IEndDragHandler
{
    #region Memebers
    /// <summary>
    /// Upper bound for paging: Next and Prev clamp CurrentIndex to 0 through ItemCount - 1.
    /// </summary>
    [SerializeField]
    private int ItemCount = 1;

    /// <summary>
    /// Page index; the tween target x is always -CurrentIndex * m_itemWidth.
    /// </summary>
    private int CurrentIndex;
    #endregion

    #region MonoBehaviour Functions
    void Awake()
    {
        CurrentIndex = 0;
    }
    #endregion

    #region implement of IDragHandler, IEndDragHandler
    public void OnDrag(PointerEventData eventData)
    {
    }

    public void OnEndDrag(PointerEventData eventData)
    {
    }
    #endregion

    #region Public Functions
    public void Next()
    {
        CurrentIndex++;
        // At the last page the increment is undone. With ItemCount 3 and index 2, the index
        // becomes 3, clamps back to 2, and the tween goes to the same x again.
        CurrentIndex = Mathf.Clamp(CurrentIndex, 0, ItemCount - 1);
        // Negative so that the parent slides left to show later items. With width 200 and index 2
        // the target is -400.
        float nextX = -CurrentIndex * m_itemWidth;
        m_itemParent.DOLocalMoveX(nextX, 0.5f);
    }

    public void Prev()
    {
        CurrentIndex--;
        // At index 0 the decrement gives -1, which clamps back to 0, so the tween targets x 0.
        CurrentIndex = Mathf.Clamp(CurrentIndex, 0, ItemCount - 1);
        float nextX = -CurrentIndex * m_itemWidth;
        m_itemParent.DOLocalMoveX(nextX, 0.5f);
    }
    #endregion

    #region override method of UIListBase

    public override void Init(int maxLength, UpdateListItem updateItem, bool reset = false)
    {
    }

    public override void Add(UpdateListItem updateItem)
    {
    }

    public override float getValue(int index)
    {
        // Always 0 regardless of index.
        return 0.0f;
    }

    public override void UpdateListByFloat(float val)
    {
    }

    public override void show()
    {
    }

    public override void SetValue(float value)
    {
    }

    public override void LocationIndex(int index)
    {
        // Unlike Next and Prev, the index is not clamped, so an out-of-range index moves past
        // either end. It is still stored, so the next Next or Prev steps from it and then clamps.
        float nextX = -index * m_itemWidth;
        CurrentIndex = index;
        m_itemParent.DOLocalMoveX(nextX, 0.5f);
    }
    #endregion

    private void UpdateItemPos(bool isDown)
    {
        //向下拖拽 改变头部上部的Item 的位置
        if (isDown)
        {
            for (int i = 0; i < m_itemParent.childCount; i++)
            {
                Transform child = m_itemParent.GetChild(i);
                // The child's x as offset by the parent's current scroll position.
                float itemPosX = child.localPosition.x + m_itemParent.localPosition.x;
                // A child lying more than one item width left of zero is recycled to the tail.
                if (itemPosX < -1 * (m_itemWidth))
                {
                    child.localPosition = new Vector3(m_lastItemPos.x, child.localPosition.y, 0);
                    // Both bounds advance by one width after the child takes the last slot, so the
                    // next recycled child lands one width further right.
                    m_lastItemPos.x += m_itemWidth;
                    m_firstItemPos.x += m_itemWidth;
                    if (m_updateItem != null && m_curShowEndIndex + 1 < m_listMaxLength)
                    {
                        m_updateItem(child, m_curShowEndIndex + 1);
                    }
                    m_curShowStartIndex++;
                    m_curShowEndIndex++;
                    // Past the end of the list the child is hidden, but the shown indices have
                    // already advanced.
                    if (m_curShowEndIndex > (m_listMaxLength - 1))
                    {
                        child.gameObject.SetActive(false);
                    }
                    else
                    {
                        if (m_updateItem != null)
                        {
                            m_updateItem(child, m_curShowEndIndex);
                        }
                        child.gameObject.SetActive(true);
                    }
                }
            }
        }
        else //向上拖拽
        {
            for (int i = m_itemParent.childCount - 1; i >= 0; i--)
            {
                Transform child = m_itemParent.GetChild(i);
                float itemPosX = child.localPosition.x + m_itemParent.localPosition.x;
                // A child lying more than one width beyond m_showArea.x is recycled to the head.
                if (itemPosX > (m_showArea.x + m_itemWidth))
                {
                    // The bounds shift left before the child is placed, so it takes the new first
                    // slot. In the downward branch the child takes the old last slot.
                    m_firstItemPos.x -= m_itemWidth;
                    m_lastItemPos.x -= m_itemWidth;
                    child.localPosition = new Vector3(m_firstItemPos.x, child.localPosition.y, 0);
                    if (m_updateItem != null && m_curShowStartIndex - 1 >= 0)
                    {
                        m_updateItem(child, m_curShowStartIndex - 1);
                    }
                    m_curShowEndIndex--;
                    m_curShowStartIndex--;
                    // Before index 0 the child is hidden; otherwise it is refilled with the new
                    // start index and shown.
                    if (m_curShowStartIndex < 0)
                    {
                        child.gameObject.SetActive(false);
                    }
                    else
                    {
                        if (m_updateItem != null)
                        {
                            m_updateItem(child, m_curShowStartIndex);
                        }
                        child.gameObject.SetActive(true);
                    }
                }
            }
        }
    }
}
