using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list filled item by item from a template: the first child of the list is the template
/// (kept hidden). Init starts a fill, CreateItem(index) gives item index (a copy of the template
/// named after the index, made once and reused by later fills), and UnInit ends the fill, hiding
/// the items this fill did not ask for.
/// </summary>
public class UIComList : MonoBehaviour
{
    public GameObject itemTemplate;

    private readonly List<Transform> items = new List<Transform>();

    private readonly HashSet<int> usedIndexes = new HashSet<int>();

    public void Init()
    {
        if (itemTemplate == null && 0 < transform.childCount)
        {
            itemTemplate = transform.GetChild(0).gameObject;
        }
        if (itemTemplate != null)
        {
            itemTemplate.SetActive(false);
        }
        usedIndexes.Clear();
    }

    public Transform CreateItem(int index)
    {
        while (items.Count <= index)
        {
            items.Add(null);
        }
        Transform item = items[index];
        if (item == null)
        {
            GameObject go = Instantiate(itemTemplate);
            go.SetActive(true);
            go.name = index.ToString();
            item = go.transform;
            item.SetParent(itemTemplate.transform.parent, false);
            items[index] = item;
        }
        item.gameObject.SetActive(true);
        usedIndexes.Add(index);
        return item;
    }

    public void UnInit()
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i] != null && !usedIndexes.Contains(i))
            {
                items[i].gameObject.SetActive(false);
            }
        }
    }
}
