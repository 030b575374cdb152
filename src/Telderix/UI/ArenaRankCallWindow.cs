/*
 * Dialog that shows the ranking title table. Each child of the rank call panel displays one row's
 * rank range and title sprite, and tapping the blurred background closes the dialog.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using Telderix.Common;
using UnityEngine;

namespace Telderix.UI
{
	public class ArenaRankCallWindow : Dialog
	{
		private Transform[] rankCalls;

		public ArenaRankCallWindow()
		{
		}

		protected override void InitUI()
		{
			var blurButton = tran.GetChildComponent<Button>("BlurEffect");
			blurButton.AppendClick(Close);
			var rankCallArrayTran = tran.Find("ArenaPanel/RankCallPanel");
			var tranChildes = new List<Transform>();
			for (int i = 0; i < rankCallArrayTran.childCount; i++)
			{
				tranChildes.Add(rankCallArrayTran.GetChild(i));
			}
			// Puts the children in ordinal name order so that index i matches table row i. Ordinal
			// order places Call10 before Call2.
			tranChildes.Sort((lhs, rhs) => string.Compare(lhs.name, rhs.name, System.StringComparison.Ordinal));
			rankCalls = tranChildes.ToArray();
		}

		protected override void OnOpened()
		{
		}
		
		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data)
		{
			RefreshContent();
			return this;
		}
		
		public override void RefreshContent()
		{
			var rankTitles = JalvovexAwardtitle4ProtoArrayCsvHelper.GetList();
			// Stops at whichever is shorter, the table or the children. A row whose top equals its
			// low shows one number; otherwise it shows a range such as 4-10, in the same localized
			// format.
			for (int i = 0; i < rankTitles.Count && i < rankCalls.Length; i++)
			{
				var rankTitle = rankTitles[i];
				rankCalls[i].GetChildComponent<Text>("BG/Sign/Text").text = rankTitle.ranktop == rankTitle.ranklow ? string.Format(Localization.GetTextByKey("di_ming"), rankTitle.ranklow) : string.Format(Localization.GetTextByKey("di_ming"), rankTitle.ranktop + "-" + rankTitle.ranklow);
				rankCalls[i].GetChildComponent<Image>("BG/Sign").sprite = UIMappings.GetArenaRankTitle(rankTitle.resource);
			}
		}
		
		public override void ClearContent()
		{
		}
	}
}
