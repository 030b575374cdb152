/*
 * Marks one feature button as locked or open. While the feature is locked, this object is shown,
 * the parent control is disabled, and a tap shows the lock tip. PkFightGuideManager finds these
 * markers by id and calls SetActive. It may also call SetUnlockLevel to replace the default tip
 * with one that names the level to clear.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;
using Telderix.UI;

namespace Telderix.FightGuide
{
	/// <summary>
	/// 功能标识，根据关卡设置其状态 (由战斗引导和关卡配置管理)
	/// </summary>
	public class FeatureIdentity : MonoBehaviour
	{
		public int id;
		public string description;

		public bool IsActive{get; private set;}

		string lockTip = string.Empty;
		Image iconImage;

		void Awake()
		{
			iconImage = transform.GetChildComponent<Image>("Icon");
			Button button = transform.GetComponent<Button>();
			button.AppendClick(OnClicked);
			lockTip = Localization.GetTextByKey ("gong_neng_shang_wei_jie_suo");
		}

		public void SetActive(bool active)
		{
			Selectable parentSelectable = transform.parent.GetComponent<Selectable>();
			// The marker is hidden when the feature is open and shown when it is locked. Showing
			// it first means that, in an active hierarchy, Awake has already set iconImage before
			// its material is cleared.
			gameObject.SetActive (!active);
			if (active) {
				parentSelectable.EnableUISelectable ();
			} else {
				parentSelectable.DisableUISelectable ();
				iconImage.material = null;
			}
			IsActive = active;
		}

		public void SetUnlockLevel(int levelId)
		{
			TpveMaplevel4Proto levelCfg = TpveMaplevel4ProtoArrayCsvHelper.GetById (levelId);
			TpveChapterlevel4Proto chapterCfg = TpveChapterlevel4ProtoArrayCsvHelper.GetById (levelCfg.chapterId);
			lockTip = Localization.GetTextFormatEx ("tong_guan_1_2_3", 
				GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetChapterDifficultTypeWithoutSpace(chapterCfg.chapterType),
				chapterCfg.chapterName, levelCfg.levelTitle);
		}

		void OnClicked()
		{
			Toast.ShowTip(lockTip);
		}
	}
}
