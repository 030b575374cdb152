/*
 * Exercises UIComList: Start initialises the list, creates ten items whose "text" child shows
 * their index, and gives each a click listener that carries the index as its parameter, then calls
 * UnInit. Clicking an item logs its index when logging is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFirst : MonoBehaviour {

    public UIComList m_list;

    public void InitList()
    {
        m_list.Init();
    }

    public GameObject UpdateList(int index, string text)
    {
        Transform item = m_list.CreateItem(index);
        item.FindChild("text").GetComponent<Text>().text = text;
        return item.gameObject;
    }

    public void UnInitList()
    {
        m_list.UnInit();
    }
	// Use this for initialization
	void Start () {
        InitList();
		for(int i=0; i<10;i++)
        {
            GameObject obj = UpdateList(i, i.ToString());
            EventTriggerListener.Get(obj).onClick = OnClickBtn;
            EventTriggerListener.Get(obj).parameter = i;
        }
        UnInitList();
	}

    private void OnClickBtn(GameObject go)
    {
        // Start stored the parameter as a boxed int, so the cast recovers the index.
        int num = (int)EventTriggerListener.Get(go).parameter;
        if (BLDebug.isLogEnabled)
        {
            BLDebug.Log("您单击的索引为：" + num);
        }
        
    }
}
