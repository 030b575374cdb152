/*
 * Horizontal list that reuses a fixed number of item objects, at most m_fixedColCount, across a
 * longer logical list. When an object scrolls out, it is moved to the other end and rebound
 * through the update callback. Init builds the first visible items and sizes the content to count
 * times item width. Scrolling reaches the list either through UpdateListByFloat for small steps,
 * or through SetValue, which waits 0.3 s and then recomputes the whole visible range from the
 * scrollbar value. All paths share the base class markers for the first and last item positions
 * and the visible start and end indices, and must keep them in step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Obsolete("The class is obsolete please use UIListHorizontal")]
public class UIHorizonList : UIListBase
{

    void Awake()
    {

        m_showArea = GetComponent<RectTransform>().sizeDelta;
        // The template stays inactive; only its clones are shown.
        m_item.SetActive(false);
        m_firstItemPos.x = m_itemWidth / 2;
        m_curSbVal = 0;
        m_curShowEndIndex = -1;
        // The content is zero wide until Init gives the list a length.
        UpdateListArea(new Vector2(0, m_itemHeight));
        m_lastItemPos.x = m_itemWidth / 2;
        m_lastItemPos.y = -m_itemHeight / 2;
        m_firstItemPos.y = -m_itemHeight / 2;
    }

    public override void Init(int maxLength, UIListBase.UpdateListItem updateItem, bool reset = false)
    {
        // An empty list sets the scrollbar size to 1, which makes setScrollValue ignore later
        // values.
        if(maxLength == 0)
            m_sb.size=1;
        // Only the first call, or a later call with reset, rebuilds; any other call leaves the
        // list untouched.
        if(InitFirst)
        {
            //移除之前的
            for (int i = m_itemParent.childCount - 1; i >= 0; i--)
            {
                Destroy(m_itemParent.GetChild(i).gameObject);
            }
            m_listMaxLength = maxLength;
            m_updateItem = updateItem;
            // Content width is item count times item width; for example 20 items of width 100 give
            // 2000.
            UpdateListArea(new Vector2(m_listMaxLength * m_itemWidth, m_itemHeight));
            InitData(maxLength, updateItem);
            InitFirst = false;
        }
        else if(reset)
        {
            //移除之前的
            for (int i = m_itemParent.childCount - 1; i >= 0; i--)
            {
                Destroy(m_itemParent.GetChild(i).gameObject);
            }
            m_listMaxLength = maxLength;
            m_updateItem = updateItem;
            UpdateListArea(new Vector2(m_listMaxLength * m_itemWidth, m_itemHeight));
            InitData(maxLength, updateItem);
        }
        else
        {
        }
    }

    public override void SetValue(float value)
    {
        CancelInvoke("setValueInvoke");
        setValueTemp = value;
        // Each call cancels the pending one, so a run of calls within 0.3 s applies only the last
        // value.
        Invoke("setValueInvoke", 0.3f);
    }

    private void setValueInvoke()
    {
        SetValue1(setValueTemp);
    }

    private void InitData(int maxLength, UpdateListItem updateItem)
    {

        m_showArea = GetComponent<RectTransform>().sizeDelta;
        m_firstItemPos.x = m_itemWidth / 2;
        // At most m_fixedColCount objects are created; for example with 5 columns, 3 items create
        // 3 objects and 20 items create 5.
        int length = m_listMaxLength > m_fixedColCount ? m_fixedColCount : m_listMaxLength;
        m_curShowStartIndex = 0;
        m_curShowEndIndex = length - 1;
        for (int i = 0; i < length;  ++i)
        {
            // Since i stays below m_fixedColCount, row is always 0 and every item sits in one row
            // at y = -itemHeight/2.
            int row = i / m_fixedColCount;
            int col = i % m_fixedColCount;
            CreateItem(i, new Vector2(col * m_itemWidth + m_itemWidth / 2, row * m_itemHeight - m_itemHeight / 2));

            //计算内容面板宽高度
            m_allItemArea.x = (col + 1) * m_itemWidth + m_itemWidth / 2;

            // Afterwards m_lastItemPos.x holds the centre of the slot just after the last created
            // item.
            m_lastItemPos.x = 1 * (int)m_allItemArea.x;
        }

    }

    private void SetValue1(float v)
    {
        // Lists no longer than m_fixedColumnCount only move the scrollbar and do not reposition
        // items.
        if (m_listMaxLength <= m_fixedColumnCount)
        {
            m_sb.value = v;
            return;
        }
        if (m_curSbVal == v)
        {//没变化不用逻辑
            return;
        }
        float movedDis = 0;
        m_firstItemPos.x = m_itemWidth / 2;
        Vector2 itemAreaSum = m_itemParent.GetComponent<RectTransform>().sizeDelta;
        if (m_curSbVal < v)
        {//向下滑
            // movedDis is the scrollable width times v; with content 2000, viewport 500, width
            // 100, 5 columns and v 0.5 it is 750, giving end index 7 and start index 3.
            movedDis = (itemAreaSum.x - 1 * GetComponent<RectTransform>().sizeDelta.x) * v;
            m_curShowStartIndex = (int)movedDis / m_itemWidth - m_fixedColCount + 1;
            m_curShowEndIndex = m_curShowStartIndex + m_fixedColCount - 1;
            m_lastItemPos.x = (m_curShowEndIndex + 1) * m_itemWidth - m_itemWidth / 2;
            // Layout starts at the end item's centre and steps left one width per child, so child
            // k gets index end-(fixedColCount-1-k).
            m_firstItemPos = m_lastItemPos;
            // Negative indices are not rebound, but their objects are still positioned.
            if (m_updateItem != null&&m_curShowEndIndex>=0)
            {
                Transform item = m_itemParent.GetChild(m_fixedColCount - 1);
                m_updateItem(item, m_curShowEndIndex);
                item.gameObject.SetActive(true);
            }
            m_itemParent.GetChild(m_fixedColCount - 1).localPosition = m_firstItemPos;
            for (int i = 1; i < m_fixedColCount; ++i)
            {
                m_firstItemPos.x -= m_itemWidth;
                if (m_updateItem != null&&(m_curShowEndIndex - i)>=0)
                {
                    Transform item = m_itemParent.GetChild(m_fixedColCount - 1 - i);
                    m_updateItem(item, m_curShowEndIndex - i);
                    item.gameObject.SetActive(true);
                }
                m_itemParent.GetChild(m_fixedColCount - 1 - i).localPosition = m_firstItemPos;
            }
            // Moves the last marker to the free slot after the end index.
            m_lastItemPos.x += m_itemWidth;
        }
        else if (m_curSbVal > v)
        {//向上滑
            movedDis = (itemAreaSum.x - 1 * GetComponent<RectTransform>().sizeDelta.x) * v;
            // Going back, the start index is movedDis / width; with the numbers above it is 7 and
            // the end index 11, laid out left to right from child 0.
            m_curShowStartIndex = (int)movedDis / m_itemWidth;
            m_curShowEndIndex = m_curShowStartIndex + m_fixedColCount - 1;
            m_firstItemPos.x = (m_curShowStartIndex + 1) * m_itemWidth - m_itemWidth / 2;
            m_lastItemPos = m_firstItemPos;
            // Indices past the end of the list are not rebound.
            if (m_updateItem != null&&m_curShowStartIndex<m_listMaxLength)
            {
                Transform item = m_itemParent.GetChild(0);
                m_updateItem(item, m_curShowStartIndex);
                item.gameObject.SetActive(true);
            }
            m_itemParent.GetChild(0).localPosition = m_firstItemPos;
            for (int i = 1; i < m_fixedColCount; ++i)
            {
                m_lastItemPos.x += m_itemWidth;
                if (m_updateItem != null&&m_curShowStartIndex+i<m_listMaxLength)
                {
                    Transform item = m_itemParent.GetChild(i);
                    m_updateItem(item, m_curShowStartIndex + i);
                    item.gameObject.SetActive(true);
                }
                m_itemParent.GetChild(i).localPosition = m_lastItemPos;

            }
            m_lastItemPos.x += m_itemWidth;
        }
        // The content is shifted left by movedDis so the view matches v.
        m_itemParent.localPosition = new Vector3(-(itemAreaSum.x - 1 * GetComponent<RectTransform>().sizeDelta.x) * v, m_itemParent.localPosition.y, 0);
        bool isDown = false;
        if (m_curSbVal < v)
        {
            isDown = true;
        }
        else if (m_curSbVal >= v)
        {
            isDown = false;
        }
        m_curSbVal = v;
        // A final pass recycles any item still outside the view in the direction of travel,
        // forward when v increased.
        UpdateItemPos(isDown);
    }


    public sealed override void Add(UpdateListItem updateItem)
    {
        // A new object is needed only when the last logical item is visible; otherwise widening
        // the content is enough.
        if (m_listMaxLength - m_curShowEndIndex == 1)
        {//如果当前显示的item 的开始索引加上一个 等于最大长度，说明显示列表已经到最低端，需要新增一个item
         //在最右端新增一个
            if (m_itemParent.childCount < m_fixedColCount)
            {//此种情况 当前长度小F_FIXED_COUNT的列数
                // With fewer objects than columns, a new one is created at the free slot after the
                // last item.
                CreateItem(m_itemParent.childCount, new Vector2(m_lastItemPos.x, 0 * m_itemHeight - m_itemHeight / 2));
                m_curShowEndIndex++;

                m_lastItemPos.x += m_itemWidth;
            }
            else
            {//有一行显示满的情况
                // With every object in use, one that has scrolled past the left edge is moved to
                // the end.
                UpdateItemPos(true);
            }
        }
        m_listMaxLength++;

        UpdateListArea(new Vector2(m_listMaxLength * m_itemWidth, m_itemHeight));
    }

    public sealed override void UpdateListByFloat(float val)
    {
        if (val > m_curSbVal)
        {//向下滑动
            // Forward moves stop once the last item is visible, and backward moves once the first
            // is; these early returns leave m_curSbVal unchanged.
            if (m_curShowEndIndex >= m_listMaxLength - 1)
            {
                return;
            }
            UpdateItemPos(true);

        }
        else
        {//向上滑动

            if (m_curShowStartIndex <= 0)
            {
                return;
            }
            UpdateItemPos(false);
        }
        m_curSbVal = val;
    }

    public override float getValue(int index)
    {
        // Index 0 maps to 0 and any other index to (index+1)/length; for example index 4 of 10
        // gives 0.5.
        if (index == 0)
        {
            return 0;
        }
        else
        {
            return (float)(index + 1) / m_listMaxLength;
        }
    }

    //更新各个item的位置，使之循环利用起来
    private void UpdateItemPos(bool isDown)
    {
        if (isDown)
        {//向下滑动
            for (int i = 0; i < m_itemParent.childCount; ++i)
            {
                Transform item = m_itemParent.GetChild(i);

                var dis = item.localPosition.x + m_itemParent.localPosition.x;

                // Going forward, an item more than one width past the left edge moves to the slot
                // after the last one, and both markers and both indices advance by one.
                if (dis < -1 * m_itemWidth)
                {

                    item.localPosition = new Vector3(m_lastItemPos.x, item.localPosition.y, 0);

                    m_lastItemPos.x += m_itemWidth;


                    m_firstItemPos.x += m_itemWidth;

                    if (m_updateItem != null && m_curShowEndIndex + 1 < m_listMaxLength)
                    {

                        m_updateItem(item, m_curShowEndIndex + 1);
                    }

                    m_curShowStartIndex++;
                    m_curShowEndIndex++;


                    // Past the end of the list the object is hidden instead of rebound.
                    if (m_curShowEndIndex > m_listMaxLength - 1)
                    {
                        item.gameObject.SetActive(false);
                    }
                    else
                    {
                        if (m_updateItem != null)
                        {
                            m_updateItem(item, m_curShowEndIndex);
                        }
                        item.gameObject.SetActive(true);
                    }
                }

            }
        }
        else
        {//向上滑动

            for (int i = m_itemParent.childCount - 1; i >= 0; --i)
            {
                Transform item = m_itemParent.GetChild(i);
                var dis = item.localPosition.x + m_itemParent.localPosition.x;

                // Going back, an item more than one width past the viewport's right edge moves to
                // the slot before the first one, and both markers and both indices step back.
                if (dis > m_showArea.x + m_itemWidth)
                {

                    m_firstItemPos.x -= m_itemWidth;

                    m_lastItemPos.x -= m_itemWidth;

                    item.localPosition = new Vector2(m_firstItemPos.x, item.localPosition.y);

                    if (m_updateItem != null && m_curShowStartIndex - 1 >= 0)
                    {
                        m_updateItem(item, m_curShowStartIndex - 1);
                    }
                    m_curShowEndIndex--;
                    m_curShowStartIndex--;

                    // Before the start of the list the object is hidden.
                    if (m_curShowStartIndex < 0)
                    {
                        item.gameObject.SetActive(false);
                    }
                    else
                    {
                        if (m_updateItem != null)
                        {
                            m_updateItem(item, m_curShowStartIndex);
                        }
                        item.gameObject.SetActive(true);
                    }
                }

            }
        }
    }

    public void ClearAll()
    {

        // InitFirst stays false, so rebuilding after this needs Init with reset set to true.
        m_listMaxLength = 0;
        m_firstItemPos.x = m_itemWidth / 2;
        // Syncs the stored value with the scrollbar, so the next change is measured from where the
        // scrollbar is now.
        m_curSbVal = m_sb.value;
        m_curShowEndIndex = -1;
        UpdateListArea(new Vector2(0, m_itemHeight));
        m_lastItemPos.x = m_itemWidth / 2;

        //移除之前的
        for (int i = m_itemParent.childCount - 1; i >= 0; i--)
        {
            Destroy(m_itemParent.GetChild(i).gameObject);
        }
    }
}
