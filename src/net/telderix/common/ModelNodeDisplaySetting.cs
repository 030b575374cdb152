/*
 * Finds the settings row for a model and animation, which names up to three child nodes, each with
 * a hide window. It resolves them under a root transform into a list, and DisplayNode then uses
 * that list to switch each node on or off for a normalized animation time.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;

namespace net.telderix.common
{
    public class ModelNodeDisplaySetting
    {
        public ModelNodeDisplaySetting()
        {
        }

        /// <summary>
        /// 得到对应需要隐藏的节点列表
        /// </summary>
        /// <returns>The hide nodes.</returns>
        /// <param name="root">Root.</param>
        public static List<ModelNodeDisplayInfo> GetHideNodes(Transform root, string modelName, string animationName)
        {
            // A missing root, model name or animation name yields an empty list, not null.
            var hideNodes = new List<ModelNodeDisplayInfo>();

            if ((root == null) || string.IsNullOrEmpty(modelName) || string.IsNullOrEmpty(animationName))
            {
                return hideNodes;
            }

            // The table is loaded from the CSV file again on each call, and a row is picked whose
            // model name and animation name both equal the arguments.
            var setting = TmodelNodedisplaysetting4ProtoArrayCsvHelper.getTmodelNodedisplaysetting4Proto(
                TmodelNodedisplaysetting4ProtoArrayCsvHelper.loadTmodelNodedisplaysetting4ProtoArrayFromCsvFile(),
                delegate(TmodelNodedisplaysetting4Proto tcp) {
                    return (tcp != null) && (tcp.modelName == modelName) && (tcp.animationName == animationName);
                });

            if (setting != null)
            {
                var hidenode1 = new ModelNodeDisplayInfo();
                hidenode1.transform         = GetNode(root, setting.node1);
                hidenode1.hideFrom          = setting.hideFromTime1;
                hidenode1.hideTo            = setting.hideToTime1;

                var hidenode2 = new ModelNodeDisplayInfo();
                hidenode2.transform         = GetNode(root, setting.node2);
                hidenode2.hideFrom          = setting.hideFromTime2;
                hidenode2.hideTo            = setting.hideToTime2;

                var hidenode3 = new ModelNodeDisplayInfo();
                hidenode3.transform         = GetNode(root, setting.node3);
                hidenode3.hideFrom          = setting.hideFromTime3;
                hidenode3.hideTo            = setting.hideToTime3;

                // Only nodes whose path resolves are kept, so the list holds zero to three
                // entries, and an empty or unknown path simply drops that slot.
                if (hidenode1.transform != null)
                {
                    hideNodes.Add(hidenode1);
                }
                if (hidenode2.transform != null)
                {
                    hideNodes.Add(hidenode2);
                }
                if (hidenode3.transform != null)
                {
                    hideNodes.Add(hidenode3);
                }
            }

            return hideNodes;
        }

        /// <summary>
        /// 把节点显示状态设置为动画时间对应状态
        /// </summary>
        /// <param name="hideNodes">lst by GetHideNodes()</param>
        /// <param name="normalizedTime">0.0 - 1.0 (animation rate)</param>
        /// <param name="forceDisplay">if set to <c>true</c> Node display is forced.</param>
        public static void DisplayNode(List<ModelNodeDisplayInfo> hideNodes, float normalizedTime, bool forceDisplay = false)
        {
            if (hideNodes == null)
            {
                return;
            }

            // Wraps looping time: 1.25 becomes 0.25 and 1.0 becomes 0.0, while a negative time
            // keeps its sign because C# remainder follows the dividend.
            normalizedTime %= 1.0f;
            for (int i = 0, num = hideNodes.Count; i < num; i ++) {
                if (hideNodes[i].transform == null)
                {
                    continue;
                }

                // With forceDisplay every listed node is activated, whatever its window.
                if (forceDisplay)
                {
                    hideNodes[i].transform.gameObject.SetActive(true);
                }
                else
                {
                    // Both bounds are inclusive: with hideFrom 0.2 and hideTo 0.5, time 0.5 hides
                    // the node and 0.51 shows it.
                    var bHide = (hideNodes[i].hideFrom <= normalizedTime && normalizedTime <= hideNodes[i].hideTo);
                    hideNodes[i].transform.gameObject.SetActive(!bHide);
                }
            }
        }

        /// <summary>
        /// 通过Xpath得到节点
        /// </summary>
        /// <returns>The node.</returns>
        /// <param name="root">Root.</param>
        /// <param name="xpath">Xpath.</param>
        public static Transform GetNode(Transform root, string xpath)
        {
            if ((root == null) || string.IsNullOrEmpty(xpath))
            {
                return null;
            }

            // Transform.Find takes a slash-separated path relative to root and returns null when
            // no child matches.
            return root.Find(xpath);
        }
    }
}
