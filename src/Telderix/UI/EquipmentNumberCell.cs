/*
 * Lays out a list of attribute rows under a heading, either plain stat bonuses or suit bonuses
 * with a met or unmet state. SetContent reads a Data object and reuses the Template row as row 0.
 * It destroys the clones from the previous fill and clones the template once for each further
 * entry, stacking the rows downward by the template's height. It then sets the cell's own height
 * to the total and fills each row, turning the ActiveInfo block on only for suit rows. The split
 * line follows canShowSpliteLine.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentNumberCell : UICell
    {
        private CaltariaTextExt type;
        private RectTransform template;
        private RectTransform mRect;
        private Image lineImage;
        private List<GameObject> clones = new List<GameObject>();

        /// <summary>
        /// isSuit picks which array is read: suitAttrs, with count checked against each entry's
        /// needNum, or kv for plain bonuses; the other array is ignored.
        /// </summary>
        public class Data
        {
            public AttributeClass attrClass;
            public KeyValuePair<MechaAttributeType, long>[] kv;
            public SuitEntity[] suitAttrs;
            public int count;
            public bool isSuit;
            public bool canShowSpliteLine = true;
        }

        protected override void Awake()
        {
            base.Awake();

            type = transform.GetChildComponent<CaltariaTextExt>("Type");
            template = transform.GetChildComponent<RectTransform>("Template");
            mRect = GetComponent<RectTransform>();

            lineImage = transform.GetChildComponent<Image>("Line");
        }

        public override void SetContent(params object[] args)
        {
            Data data = (Data)args[0];

            type.SetText(data.attrClass.GetAttributeClassHead());

            int len;
            SuitEntity[] arr = null;
            KeyValuePair<MechaAttributeType, long>[] kv = null;
            if (data.isSuit)
            {
                arr = data.suitAttrs;
                len = arr.Length;
            }
            else
            {
                kv = data.kv;
                len = kv.Length;
            }

            RectTransform[] rs = new RectTransform[len];
            // The template is row 0, so the chosen array needs at least one entry.
            rs[0] = template;

            Vector2 size = template.sizeDelta;

            Transform parent = template.transform.parent;

            // t is the running height and starts at one row for the template. With a row height of
            // 40 and three entries, the clones sit at y -40 and -80, and t ends at 120.
            float t = size.y;

            for (int i = 0; i < clones.Count; i++)
            {
                if (clones[i] != null)
                {
                    Destroy(clones[i]);
                }
            }
            clones.Clear();

            for (int i = 1; i < len; i++)
            {
                // Clones from an earlier fill are removed above, so each fill has one set of
                // rows under the same parent.
                var k = Instantiate(template.gameObject).GetComponent<RectTransform>();
                clones.Add(k.gameObject);
                // The name is taken before SetParent, from the parent's child count at that point;
                // because Destroy is deferred to the end of the frame, clones destroyed above
                // still count here.
                k.name = (parent.childCount - 1).ToString();
                k.SetParent(parent);
                k.localScale = Vector3.one;
                k.anchoredPosition = new Vector2(template.anchoredPosition.x, -t);

                t += size.y;
                rs[i] = k;
            }

            // The height is the entry count times the row height; the width part of size stays 0.
            this.size = new Vector2(0, t);

            Vector2 ss = mRect.sizeDelta;
            ss.y = this.size.y;
            mRect.sizeDelta = ss;

            if (data.isSuit)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    var a = arr[i].attribute;
                    var b = arr[i].needNum;

                    var r = rs[i];

			        var t1 = r.FindChild("Attr");
                    CaltariaTextExt head = t1.GetChildComponent<CaltariaTextExt>("Head");
			        head.SetText(string.Format("[{0}]{1}", b, a.Key.GetAttributeTitle()));
                    CaltariaTextExt value = t1.GetChildComponent<CaltariaTextExt>("Value");
                    value.SetText("+" + a.Value);

                    // A suit bonus is met once count reaches needNum. With count 3, a row needing
                    // 2 shows the active mark, the cyan status text and white labels, while a row
                    // needing 4 is all grey.
                    bool f = data.count >= b;
                    r.FindChild("ActiveInfo").gameObject.SetActive(true);
                    Image img = r.GetChildComponent<Image>("ActiveInfo/Active");
                    img.enabled = f;

                    CaltariaTextExt info = r.GetChildComponent<CaltariaTextExt>("ActiveInfo/0");
                    info.txt.color = f ? Color.cyan : Color.grey;
                    info.SetText(f ? Localization.GetTextByKey("wan_cheng_done") : Localization.GetTextByKey("wei_wan_cheng_null"));

                    head.txt.color = data.count >= b ? Color.white : Color.grey;
                    value.txt.color = data.count >= b ? Color.white : Color.grey;
                }
            }
            else
            {
                for (int i = 0; i < kv.Length; i++)
                {
                    var r = rs[i];

			        var t1 = r.FindChild("Attr");
                    CaltariaTextExt head = t1.GetChildComponent<CaltariaTextExt>("Head");
			        head.SetText(kv[i].Key.GetAttributeTitle());
                    CaltariaTextExt value = t1.GetChildComponent<CaltariaTextExt>("Value");
                    value.SetText("+" + kv[i].Value);

                    // Rows are reused, and the template keeps whatever state the last fill left,
                    // so plain rows hide ActiveInfo explicitly.
                    r.FindChild("ActiveInfo").gameObject.SetActive(false);
                }
            }

            lineImage.gameObject.SetActive( data.canShowSpliteLine);
        }
    }
}
