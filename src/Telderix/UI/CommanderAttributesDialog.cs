/*
 * Shows commander attribute values as a list in a dialog. InitUI hooks the header close button to
 * Close and caches the vertical list. SetInnerContent clears the list and adds one row per
 * attribute-type/value pair.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    /// <summary>
    /// CommanderAttributesDialog
    /// </summary>
    public class CommanderAttributesDialog : Dialog
    {
        private UIListVertical list;

        protected override void InitUI()
        {
            var root = tran.FindChild("Root");
            root.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            list = root.GetComponentInChildren<UIListVertical>();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Data must be a KeyValuePair<MechaAttributeType, long> array or the cast throws. A
            // null array passes the cast, but the list is cleared and then Length throws.
            var attrs = (KeyValuePair<MechaAttributeType, long>[])data;
            list.Clear();
            for (int i = 0; i < attrs.Length; i++)
            {
                var item = attrs[i];
                list.Add(item.Key, item.Value);
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
    }
}
