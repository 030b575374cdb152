/*
 * Lays out the server list under Mask/Root: a "my servers" section and a "recommended" section,
 * each made of a title followed by server cells placed two per row. The field y is a running
 * downward offset that AppendTitle and AppendCell advance, and SetContent finally writes it as the
 * root's height. Clear destroys the generated children and resets y. SetContent does not clear
 * first, so Clear must be called before refilling, or the new rows stack under the old ones.
 */
using System;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
	public class MyServerPanel : MonoBehaviour
	{

		[SerializeField]
		private Vector2 space = new Vector2(5f, 5f);
		[SerializeField]
		private Vector2 border = new Vector2(5f, 5f);


		private RectTransform titlePre;
		private ServerCell serverCell;

		//content
		private RectTransform root;

		//当前设置的值
		private float y;

		private void Awake()
		{
			//titlePre
			titlePre = MonoExt.GetChildComponent<RectTransform>(transform, "TitlePre");
			serverCell = GetComponentInChildren<ServerCell>();
			root = MonoExt.GetChildComponent<RectTransform>(transform, "Mask/Root");

			//隐藏
			titlePre.gameObject.SetActive(false);
			// The two templates stay hidden; GetTitleTemplate and GetCellTemplate activate each
			// clone.
			serverCell.gameObject.SetActive(false);
		}

		public void SetContent()
		{
			var myServers = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetMyServers();
			//标题-我的服务器
			if (myServers.Count > 0)
			{
				AppendTitle(Localization.GetTextByKey("wo_de_fu_wu_qi"));
				//显示实例(我的服务器)
				AppendCell(myServers.ToArray());
			}

			var recommendServers = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetRecommandServers();
			//标题-推荐服务器
			if (recommendServers.Count > 0)
			{
				AppendTitle(Localization.GetTextByKey("tui_jian_fu_wu_qi"));
				AppendCell(recommendServers.ToArray());
			}


			//设置大小
			var size = root.sizeDelta;
			size.y = y;
			root.sizeDelta = size;

		}

		public void Clear()
		{
			//清理所有的子节点
			for (var i = root.childCount - 1; i >= 0; i--)
			{
				// Iterates backwards while destroying immediately, so removing a child never
				// shifts the indices still to be visited.
				DestroyImmediate(root.GetChild(i).gameObject);
			}

			//重置數值
			y = 0;
		}

		private void AppendTitle(string title)
		{
			y += border.y;
			//追加标题
			var item = GetTitleTemplate();
			//设置标题
			var itemText = item.GetChildComponent<Text>(0);
			itemText.text = title;
			item.anchoredPosition = new Vector2(border.x / 2, -y);

			// The title is placed at -y after the top border, and y then moves past the title's
			// height plus one vertical spacing.
			y += item.sizeDelta.y + space.y;
		}

		/// <summary>
		/// 追加每行的内容
		/// </summary>
		/// <param name="data"></param>
		private void AppendCell(Array data)
		{
			//数据
			int len = data.Length;

			//每行显示2个
			int remain = len % 2;
			int row = len / 2;
			// Row count is the ceiling of len/2: 5 servers give 2 full rows plus remainder 1, so 3
			// rows, and the last row holds one cell.
			row += remain == 0 ? 0 : 1;

			int index = 0;

			// -1 marks "not set yet". The first cell's height is then used as the row height for
			// every row.
			float y2 = -1;

			y += border.y;
			//行
			for (int i = 0; i < row; i++)
			{
				//判定一下当前列是否不足2个
				var max = (i == row - 1 && remain != 0) ? remain : 2;
				for (int j = 0; j < max; j++)
				{
					//列
					var item = GetCellTemplate();
					item.name = string.Format("{0}x{1}", i, j);
					var rect = item.GetComponent<RectTransform>();
					//设置具体服务器
					item.SetContent(data.GetValue(index));
					// Cell x is border.x + j*(width+space.x) + pivot.x*width. For example, with
					// width 200, space 5, border 5 and pivot 0.5, j=0 gives 105 and j=1 gives 310.
					rect.anchoredPosition = new Vector2(border.x + j * (item.Size.x + space.x) + rect.pivot.x * item.Size.x, -y);
					if (y2 < 0)
					{
						y2 = item.Size.y;
					}
					index++;
				}

				y += y2 + space.y;
			}

			// Adds the bottom border and takes back the spacing added after the last row.
			y += border.y - space.y;
		}

		private RectTransform GetTitleTemplate()
		{
			var item = Instantiate(titlePre);
			item.gameObject.SetActive(true);
			item.SetParent(root);
			item.Normalize();
			item.transform.localPosition = Vector3.zero;
			return item;
		}

		private ServerCell GetCellTemplate()
		{
			var item = Instantiate(serverCell);
			item.gameObject.SetActive(true);
			var rect = item.GetComponent<RectTransform>();
			rect.SetParent(root);
			rect.Normalize();
			rect.transform.localPosition = Vector3.zero;
			return item;
		}
	}
}
