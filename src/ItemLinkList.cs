/*
 * Stores a previous and next Transform, linking this object into a chain.
 */
using UnityEngine;
using Telderix.UI;

//链表中的元素
public class ItemLinkList : MonoBehaviour {
    public Transform prev;
    public Transform next;
}
