/*
 * Base class for scrolling lists that reuse item objects. It holds the shared template, parent,
 * scrollbar, sizes and visible-range markers, and provides item creation, content resizing and
 * scrollbar helpers. Subclasses override Init, Add, getValue, UpdateListByFloat and SetValue,
 * whose base versions do nothing or return 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class UIListBase : MonoBehaviour
{
    /// <summary>
    /// Fills an item object with the data at a logical index; it is called on creation and each
    /// time an object is rebound.
    /// </summary>
    public delegate void UpdateListItem(Transform item, int index);
    public Transform m_itemParent;
    public GameObject m_item;
    public Scrollbar m_sb;

    //当前列表显示的最大长度
    protected int m_listMaxLength;
    //列表显示面板的长宽，根据这个值判断各个 item 是否在显示的项中
    protected Vector2 m_showArea = Vector2.zero;
    //记录当前列表中所有item 的长宽之和
    protected Vector2 m_allItemArea = Vector2.zero;
    //第一个item的在父节点中的位置
    protected Vector2 m_firstItemPos = Vector2.zero;
    //当前列表中显示列表中最后一个 item 在父节点中的位置
    protected Vector2 m_lastItemPos = Vector2.zero;
    //当前列表中滚动条的值
    protected float m_curSbVal;
    //当前列表面板显示的第一个元素在绝对列表列表中的位置索引
    protected int m_curShowStartIndex;
    //当前列表面板显示的最后一个元素在绝对列表列表中的位置索引
    protected int m_curShowEndIndex;
    //更新 item 内容显示的回调
    protected UpdateListItem m_updateItem;
    //item宽度
    public int m_itemWidth;
    //item高度
    public int m_itemHeight;
    //固定列数
    public int m_fixedColumnCount;
    //每行固定列数
    public int m_fixedColCount;
    //是否是第一次初始化
    protected bool InitFirst = true;

    //滚动条滚动延迟
    protected float setValueTemp = 0f;

    virtual public void Init(int maxLength, UpdateListItem updateItem, bool reset=false)
    {

    }

    virtual public void Add(UpdateListItem updateItem)
    {

    }



    virtual public float getValue(int index)
    {
        return 0;
    }

    public void setScrollValue(float value)
    {
        // A scrollbar size of 1, which Init sets for an empty list, or an unchanged value skips
        // the assignment.
        if (m_sb.size == 1 || m_sb.value == value)
        {
            return;
        }
        m_sb.value = value;
    }



    //创建一个 item，把回调调用一下
    protected Transform CreateItem(int index, Vector2 pos)
    {

        Transform item = Instantiate(m_item).transform;
        // The clone is activated because UIHorizonList keeps the template inactive.
        item.gameObject.SetActive(true);
        item.SetParent(m_itemParent);

        // The name is the index at creation; later rebinding does not rename it.
        item.name = index.ToString();
        item.localPosition = pos;

        item.localScale = Vector3.one;

        if (m_updateItem != null)
        {
            // The callback runs after positioning and is skipped while none is set.
            m_updateItem(item, index);
        }
        return item;
    }

    //更新面板列表大小
    protected void UpdateListArea(Vector2 area)
    {
        m_itemParent.GetComponent<RectTransform>().sizeDelta = area;
    }

    public void OnDragSlider(float val)
    {
        // The argument is not used; the current scrollbar value is read directly.
        UpdateListByFloat(m_sb.value);
    }

    virtual public void UpdateListByFloat(float val)
    {

    }

    virtual public void show()
    {
    }

    virtual public void SetValue(float value)
    {

    }

    virtual public void LocationIndex(int index)
    {
        // Jumping to an index goes through the subclass's SetValue, so in UIHorizonList it takes
        // effect after the 0.3 s delay.
        SetValue(getValue(index) );
    }
}
