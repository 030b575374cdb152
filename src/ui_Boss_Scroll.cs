/*
 * Shows a vertical list through a small pool of reused items, chained head to tail with
 * ItemLinkList prev and next links. Init builds the pool and sizes the content, and each scroll
 * step moves the item that has left one end of the view to the other end and rebinds it through
 * m_updateItem. Every item is scaled by its distance from the view centre. SetValue waits for a
 * pause in calls before it repositions the whole pool for a scrollbar value. When a drag ends, the
 * item nearest the centre is marked and its name, parsed as an int, goes to the focus callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ui_Boss_Scroll : UIListBase, IEndDragHandler, IBeginDragHandler {
    public Transform Item;
    public Transform ViewPort;
    public Vector2 ItemWH;

    /// <summary>
    /// Drops any queued Test call; the selection is taken again when the drag ends.
    /// </summary>
    public void OnBeginDrag(UnityEngine.EventSystems.PointerEventData data) {
        CancelInvoke("Test");
    }

    public void OnEndDrag(UnityEngine.EventSystems.PointerEventData data) {
        Test();
    }
    /// <summary>
    /// Marks the item nearest the centre, then reports its id; item names must be integer strings,
    /// or int.Parse throws.
    /// </summary>
    void Test() {
        DecideSelect();
        // Without children, selected may still be -1, and GetChild would fail.
        if (m_itemParent.childCount == 0) {
            return;
        }
        Transform item = m_itemParent.GetChild(selected);
        FindNeast(item);
        if (_Focu != null) {
            _Focu(int.Parse(item.name));
        }
    }

    Transform firstTrans;
    Transform lastTrans;
    Vector2 viewDelta;

    int selected = -1;

    struct S_Item {
        public Transform self;
        public Transform prev;
        public Transform next;
    }
    S_Item firstItem;
    S_Item lastItem;
    Transform[] CopyItem;

    /// <summary>
    /// Caches the view size and hides the template item; the first and last free slots start half a
    /// row above and below zero.
    /// </summary>
    void Awake() {
        m_showArea = GetComponent<RectTransform>().sizeDelta;
        m_item.SetActive(false);
        m_firstItemPos.y = m_itemHeight / 2;
        m_lastItemPos.y = -m_itemHeight / 2;

    }
    public delegate void FocusFunc(int id);

    /// <summary>
    /// Receives the id of the selected item; while it is null, selection changes are not reported.
    /// </summary>
    FocusFunc _Focu;
    public void SetFocus(FocusFunc focus) {
        _Focu = focus;
    }

    /// <summary>
    /// Only the first call, or a call with reset true, rebuilds the pool; any other call leaves the
    /// list as it is.
    /// </summary>
    public override void Init(int maxLength, UpdateListItem updateItem, bool reset = false) {
        m_showArea = GetComponent<RectTransform>().sizeDelta;
        CopyItem = new Transform[m_fixedColumnCount];
        // An empty list sets m_sb.size to 1 before either branch runs.
        if (maxLength == 0) {
            m_sb.size = 1;
        }
        if (InitFirst) {
            // Destroys the old children from the last index down to clear the pool.
            for (int i = m_itemParent.childCount - 1; i >= 0; i--) {
                Destroy(m_itemParent.GetChild(i).gameObject);
            }
            m_listMaxLength = maxLength;
            m_updateItem = updateItem;
            // The first build sizes content to (length - 1) rows plus one view height; a reset
            // uses the same size.
            UpdateListArea(new Vector2(m_itemWidth, (m_listMaxLength - 1) * m_itemHeight + m_showArea.y));
            InitData(maxLength, updateItem);
            InitFirst = false;
        } else {
            if (reset) {
                for (int i = m_itemParent.childCount - 1; i >= 0; i--) {
                    Destroy(m_itemParent.GetChild(i).gameObject);
                }
                m_listMaxLength = maxLength;
                m_updateItem = updateItem;
                // With 10 items of height 100 in a 300-high view, the content is 1200 high, which
                // leaves 900 of scroll, exactly nine rows, so the last item can reach where item 0
                // starts.
                UpdateListArea(new Vector2(m_itemWidth, (m_listMaxLength - 1) * m_itemHeight + m_showArea.y));
                // Clearing the tail makes InitData start the new chain at the view centre instead
                // of below the old last item.
                lastTrans = null;
                InitData(maxLength, updateItem);
            } else {

            }
        }
    }
    /// <summary>
    /// Each call cancels the pending one and schedules again 0.3 s later. Calls at 0.0, 0.1 and 0.2
    /// s give one SetValue1 at 0.5 s with the last value.
    /// </summary>
    public override void SetValue(float value) {
        CancelInvoke("setValueInvoke");
        setValueTemp = value;
        Invoke("setValueInvoke", 0.3f);
    }
    void setValueInvoke() {
        SetValue1(setValueTemp);
    }
    /// <summary>
    /// Builds min(maxLength, m_fixedColumnCount) items, each one row below the current tail, and
    /// links them so firstTrans is the head and lastTrans the tail.
    /// </summary>
    void InitData(int maxLength, UpdateListItem updateItem) {
        m_showArea = GetComponent<RectTransform>().sizeDelta;
        // The free slot above the head is one row above the first item: with a 300 view and 100
        // rows, item 0 sits at -150 and this slot at -50.
        m_firstItemPos.y = -m_showArea.y / 2 + m_itemHeight;
        int minSize = m_listMaxLength > m_fixedColumnCount ? m_fixedColumnCount : m_listMaxLength;
        m_curShowStartIndex = 0;
        m_curShowEndIndex = minSize - 1;
        for (int i = 0; i < minSize; i++) {
            int row = i / m_fixedColCount;
            float ey = 0;
            // The first item of a fresh chain is placed at the view centre; every later one goes
            // one row below lastTrans.
            if (lastTrans == null) {
                ey = -m_showArea.y / 2;
            } else {
                ey = lastTrans.localPosition.y - m_itemHeight;
            }
            Transform item = CreateItem(i, new Vector2(-m_itemWidth / 2, ey));
            item.gameObject.AddComponent<ItemLinkList>();
            CopyItem[i] = item;
            if (i == 0) {
                firstTrans = item;
            } else {
                item.GetComponent<ItemLinkList>().prev = lastTrans;
                lastTrans.GetComponent<ItemLinkList>().next = item;
            }
            lastTrans = item;

            // Sets the free slot below the tail one row past the built rows. With m_fixedColCount
            // 1 and three items of 100 in a 300 view, this gives -300 - 150 = -450.
            m_allItemArea.y = (row + 1) * m_itemHeight;
            m_lastItemPos.y = -1 * (int)m_allItemArea.y - m_showArea.y / 2;
        }
    }

    /// <summary>
    /// Repositions the whole pool for scroll value v; v 1 maps to start index 0 and lower values to
    /// later rows.
    /// </summary>
    void SetValue1(float v) {
        if (BLDebug.isLogEnabled) {
            BLDebug.Log("Ma:   " + m_listMaxLength + "     " + m_fixedColumnCount + "    " + m_curSbVal + "    " + v);
        }
        // A list that fits in the pool needs no rebinding, so only the scrollbar moves; an
        // unchanged value does nothing.
        if (m_listMaxLength <= m_fixedColumnCount) {
            m_sb.value = v;
            return;
        }
        if (m_curSbVal == v) {
            return;
        }
        float contentOffset = 0;
        m_firstItemPos.y = m_itemHeight / 2;

        Vector2 parentSize = m_itemParent.GetComponent<RectTransform>().sizeDelta;
        // For a lower value, the end index comes from the content offset and the pool is filled
        // from its last child upward. With content 1200, view 300, rows 100, pool 5 and v 0.5, the
        // offset is (1200 - 600) * 0.5 = 300, so the start index is 3 - 5 + 1 = -1 and the end
        // index is 3. Child 4 is placed at -350 and child 0 at 50, which is not rebound because
        // its index is negative.
        if (m_curSbVal > v) {//向下滑
            contentOffset = (parentSize.y - 2 * GetComponent<RectTransform>().sizeDelta.y) * (1 - v);
            m_curShowStartIndex = (int)contentOffset / m_itemHeight - m_fixedColumnCount + 1;
            m_curShowEndIndex = m_curShowStartIndex + m_fixedColumnCount - 1;
            m_lastItemPos.y = -1 * (m_curShowEndIndex + 1) * m_itemHeight + m_itemHeight / 2;
            m_firstItemPos = m_lastItemPos;
            if (m_updateItem != null && m_curShowEndIndex >= 0) {
                Transform item = m_itemParent.GetChild(m_fixedColumnCount - 1);
                m_updateItem(item, m_curShowEndIndex);
                item.gameObject.SetActive(true);
            }
            m_itemParent.GetChild(m_fixedColumnCount - 1).localPosition = m_firstItemPos;
            for (int i = 1; i < m_fixedColumnCount; i++) {
                m_firstItemPos.y += m_itemHeight;
                if (m_updateItem != null && m_curShowEndIndex - i >= 0) {
                    Transform item = m_itemParent.GetChild(m_fixedColumnCount - 1 - i);
                    m_updateItem(item, m_curShowEndIndex - i);
                    item.gameObject.SetActive(true);
                }
                m_itemParent.GetChild(m_fixedColumnCount - 1 - i).localPosition = m_firstItemPos;
            }
            m_firstItemPos.y += m_itemHeight;
            m_lastItemPos.y -= m_itemHeight;
        } else if (m_curSbVal < v) {
            contentOffset = parentSize.y * (1 - v);
            m_curShowStartIndex = (int)contentOffset / m_itemHeight;
            m_curShowEndIndex = m_curShowStartIndex + m_fixedColumnCount - 1;
            m_firstItemPos.y = -1 * (m_curShowStartIndex + 1) * m_itemHeight + m_itemHeight / 2;
            m_lastItemPos.y = m_firstItemPos.y;
            if (m_updateItem != null && m_curShowStartIndex < m_listMaxLength) {
                Transform item = m_itemParent.GetChild(0);
                m_updateItem(item, m_curShowStartIndex);
                item.gameObject.SetActive(true);
            }
            m_itemParent.GetChild(0).localPosition = m_firstItemPos;
            for (int i = 1; i < m_fixedColumnCount; i++) {
                m_lastItemPos.y -= m_itemHeight;

                if (m_updateItem != null && m_curShowStartIndex + i < m_listMaxLength) {
                    Transform item = m_itemParent.GetChild(i);
                    m_updateItem(item, m_curShowStartIndex + i);
                    item.gameObject.SetActive(true);
                }
                m_itemParent.GetChild(i).localPosition = m_lastItemPos;
            }
            m_firstItemPos.y += m_itemHeight;
            m_lastItemPos.y -= m_itemHeight;
        }
        // The content moves to (parent - view) * v, so with 1200, 300 and v 0.5 it goes to 450.
        m_itemParent.localPosition = new Vector3(m_itemParent.localPosition.x, (parentSize.y - GetComponent<RectTransform>().sizeDelta.y) * v, 0);
        bool isDown = false;
        // m_curSbVal is updated before UpdateItemPos, so the recycling and scaling pass works from
        // the new value.
        if (m_curSbVal >= v) {
            isDown = true;
        } else if (m_curSbVal < v) {
            isDown = false;
        }
        m_sb.value = v;
        m_curSbVal = v;
        UpdateItemPos(isDown);
    }

    public override sealed void Add(UpdateListItem updateItem) {

    }
    /// <summary>
    /// A value equal to the stored one counts as upward; the selection is recomputed after every
    /// step.
    /// </summary>
    public override sealed void UpdateListByFloat(float val) {
        if (val < m_curSbVal) {
            UpdateItemPos(true);
        } else {
            UpdateItemPos(false);
        }
        m_curSbVal = val;
        DecideSelect();
    }

    /// <summary>
    /// In each pass of the loop, the chain head (down) or tail (up) is first tested and moved if it
    /// is out of range. Then the child at that index is scaled, so one call can recycle up to
    /// childCount items.
    /// </summary>
    void UpdateItemPos(bool isDown) {
        if (isDown) {
            for (int i = 0; i < m_itemParent.childCount; i++) {
                Transform item = m_itemParent.GetChild(i);
                Transform tf = firstTrans;
                float y = tf.localPosition.y + m_itemParent.localPosition.y;
                // A head more than one row above the view top, with data still left below, becomes
                // the new tail at the lower free slot. Both indices move forward and the item is
                // rebound to the new end index.
                if (y > m_itemHeight && m_curShowEndIndex < m_listMaxLength - 1) {//超出上界限
                    tf.localPosition = new Vector3(-m_itemWidth / 2, m_lastItemPos.y);
                    m_lastItemPos.y -= m_itemHeight;
                    m_firstItemPos.y -= m_itemHeight;
                    lastTrans.GetComponent<ItemLinkList>().next = tf;
                    ItemLinkList ill = tf.GetComponent<ItemLinkList>();
                    firstTrans = ill.next;
                    ill.prev = lastTrans;
                    ill.next = null;
                    lastTrans = tf;
                    firstTrans.GetComponent<ItemLinkList>().prev = null;
                    m_curShowStartIndex++;
                    m_curShowEndIndex++;
                    if (m_curShowEndIndex > m_listMaxLength - 1) {
                        tf.gameObject.SetActive(false);
                    } else {
                        if (m_updateItem != null) {
                            m_updateItem(tf, m_curShowEndIndex);
                        }
                        tf.gameObject.SetActive(true);
                    }
                }

                y = item.localPosition.y + m_itemParent.localPosition.y;
                // Scale is |1 - |y + view/2| / view|. For a 300 view, an item at the centre (-150)
                // gets 1 and one at 0 or -300 gets 0.5; items outside the range are reset to 1.
                if (y > -m_showArea.y - m_itemHeight && y <= m_itemHeight) {
                    float abs = Mathf.Abs(y + m_showArea.y / 2);
                    float scale = Mathf.Abs(1 - abs / m_showArea.y);
                    item.localScale = new Vector3(scale, scale, 1);
                } else {
                    item.localScale = new Vector3(1, 1, 1);
                }
            }
        } else {
            for (int i = m_itemParent.childCount - 1; i >= 0; i--) {
                Transform item = m_itemParent.GetChild(i);
                Transform tf = lastTrans;
                float y = tf.localPosition.y + m_itemParent.localPosition.y;
                // A tail below the view bottom, with earlier rows still left, becomes the new head
                // at the upper free slot. Both indices move back and the item is rebound to the
                // new start index.
                if (y < -1 * m_showArea.y && m_curShowStartIndex > 0) {
                    tf.localPosition = new Vector3(-m_itemWidth / 2, m_firstItemPos.y);
                    m_firstItemPos.y += m_itemHeight;
                    m_lastItemPos.y += m_itemHeight;
                    firstTrans.GetComponent<ItemLinkList>().prev = tf;
                    ItemLinkList ill = tf.GetComponent<ItemLinkList>();
                    lastTrans = ill.prev;
                    ill.next = firstTrans;
                    ill.prev = null;
                    firstTrans = tf;
                    lastTrans.GetComponent<ItemLinkList>().next = null;
                    m_curShowEndIndex--;
                    m_curShowStartIndex--;
                    if (m_curShowStartIndex < 0) {
                        tf.gameObject.SetActive(false);
                    } else {
                        if (m_updateItem != null) {
                            m_updateItem(tf, m_curShowStartIndex);
                        }
                        tf.gameObject.SetActive(true);
                    }
                }
                y = item.localPosition.y + m_itemParent.localPosition.y;
                if (y > -m_showArea.y - m_itemHeight && y <= m_itemHeight) {
                    float abs = Mathf.Abs(y + m_showArea.y / 2);
                    float scale = Mathf.Abs(1 - abs / m_showArea.y);
                    item.localScale = new Vector3(scale, scale, 1);
                } else {
                    item.localScale = new Vector3(1, 1, 1);
                }
            }
        }
    }
    /// <summary>
    /// Only logs whether each child is active in the hierarchy, when logging is enabled; nothing is
    /// changed.
    /// </summary>
    public override void show() {
        for (int i = 0; i < m_itemParent.childCount; i++) {
            if (BLDebug.isLogEnabled) {
                BLDebug.Log(m_itemParent.GetChild(i).gameObject.activeInHierarchy.ToString());
            }
        }
    }

    /// <summary>
    /// Clears every child's Selected marker, then marks the child whose centre is closest to the
    /// view centre, where y + view/2 is nearest zero.
    /// </summary>
    public void DecideSelect() {
        float minvalue = float.MaxValue;
        for (int i = 0; i < m_itemParent.childCount; i++) {
            Transform item = m_itemParent.GetChild(i);
            item.FindChild("Selected").gameObject.SetActive(false);
            float y = item.localPosition.y + m_itemParent.localPosition.y;
            y += m_showArea.y / 2;
            // The strict comparison keeps the earlier child on a tie.
            if (minvalue > Mathf.Abs(y)) {
                minvalue = Mathf.Abs(y);
                selected = i;
            }
        }
        // With no children, nothing is marked, and selected keeps its old value.
        if (m_itemParent.childCount == 0) {
            return;
        }
        Transform seletedItem = m_itemParent.GetChild(selected);
        seletedItem.FindChild("Selected").gameObject.SetActive(true);
    }
    public void FindNeast(Transform trans) {
    }
}
