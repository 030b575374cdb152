/*
 * Dialog that lists today's lucky rank bands and their extra rewards. InitUI fills the static
 * labels, two of them with times read from the arena manager, and opening requests the bands. The
 * received event passes a flat int list to SetContent. SetContent shows the empty warning when
 * that list is empty and turns the list into rows for the recycle list. The first time content is
 * set, the lucky rank red point is also recorded as seen and the change is announced.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
	public class ArenaLuckyRankWindow : Dialog
	{
		private UIRecycleList luckyRankList;
		private Image emptyWarningImage;

		public ArenaLuckyRankWindow()
		{
		}

		protected override void InitUI()
		{
			var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeButton.AppendClick(Close);
			luckyRankList = tran.GetChildComponent<UIRecycleList>("Content/Layout");
			emptyWarningImage = tran.GetChildComponent<Image>("Content/EmptyWarning");
			emptyWarningImage.gameObject.SetActive(false);
			SetLocalization();
		}

		private void SetLocalization()
		{
			tran.GetChildComponent<Text>("Content/Banner/Title").SetLocalizationEx("jin_tian_xing_yun_ming_ci");
			tran.GetChildComponent<Text>("Content/EmptyWarning/Tip").SetLocalizationFormatEx("mei_tian_shua_xin",GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetLuckyRankRefreshTime());
			tran.GetChildComponent<Text>("Content/Layout/Titles/RandomRankSegment/Value").SetLocalizationEx("sui_ji_pai_ming_duan");
			tran.GetChildComponent<Text>("Content/Layout/Titles/ExtraReward/Value").SetLocalizationEx("e_wai_jiang_li");
			tran.GetChildComponent<Text>("Content/Tips/TipText").SetLocalizationFormatEx("mei_tian_jing_ji_chang_jie_suan_shi_gei_yu_suo_zai_xing_yun_pai_ming_duan_wan_jia_e_wai_de_zuan_shi_jiang_li", GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetLuckyRankClearTime());
		}

		protected override void OnOpened()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenaGetTodayLuckyRankInfos();
		}

		protected override void OnClosed()
		{
		}
		
		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			CaltariaUnityEventManager.AddListener<List<int>>(ArenaEvents.ArenaLuckyRankInfoReceived, OnLuckyRankInfoReceived);
		}

		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			CaltariaUnityEventManager.RemoveListener<List<int>>(ArenaEvents.ArenaLuckyRankInfoReceived, OnLuckyRankInfoReceived);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// The option is set and the red point change event sent only while the option is still
			// false, so later openings send nothing.
			if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("arena_lucky_rank_redpoint") == false)
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("arena_lucky_rank_redpoint", true);
				CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
			}
			return this;
		}
		
		public override void RefreshContent()
		{
		}
		
		public override void ClearContent()
		{
		}

		private void OnLuckyRankInfoReceived(List<int> luckyRankInts)
		{
			SetContent(luckyRankInts);
		}

		private void SetContent(List<int> luckyRankInts)
		{
			emptyWarningImage.gameObject.SetActive(luckyRankInts.Count <= 0);
			var contentDatas = new List<ArenaLuckyRankEntity>();
			// Reads the list in groups of three: band top, band bottom, reward id. For [1, 10,
			// 500, 11, 50, 501] this builds two rows: 1 to 10 with reward 500, and 11 to 50 with
			// reward 501.
			for (int i = 0; i < luckyRankInts.Count; i += 3)
			{
				contentDatas.Add(new ArenaLuckyRankEntity
				{
					rankUp = luckyRankInts[i],
					rankDown = luckyRankInts[i + 1],
					rewardId = luckyRankInts[i + 2]
				});
			}
			luckyRankList.SetContent(contentDatas);
		}
	}
}
