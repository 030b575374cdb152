/*
 * Shows a tip panel with the player's current fight force, a level's recommended force and, when
 * needed, its required level. Awake caches the value texts and fills the localized labels once.
 * Show stores the level id, activates the panel, docks it to a map cell and refreshes the values.
 * OnEnable also refreshes, so the values are redrawn whenever the panel becomes active.
 */
using System;


namespace Telderix.UI
{
	using net.telderix.gecaoshoulie.mgameproto.packets;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

	using UnityEngine;
	using Common;
	using DG.Tweening;
	using GecaoMGameSharedAssets.UI;
	using UnityEngine.SceneManagement;
	using UnityEngine.UI;

	public class PVEReruiredForceTipView:MonoBehaviour
	{
		private Transform tran;
		private Text currentValueText;
		private Text recommendValueText;
		private Text levelValueText;
		/// <summary>
		/// Read by UpdateLevelInfo, including the refresh triggered from OnEnable.
		/// </summary>
		private int levelId;
	    private void Awake()
	    {
            tran = transform;
	        // These child paths must match the prefab hierarchy, or the lookups will not find the
	        // texts.
	        currentValueText = tran.GetChildComponent<Text>("Current/CurrentValue");
            recommendValueText = tran.GetChildComponent<Text>("Recommend/RecommendValue");
	        levelValueText = tran.GetChildComponent<Text>("RequiredLevel/LevelValue");
            SetLocalization();
	    }

	    private void SetLocalization()
	    {
	        var currentForceLabel = tran.GetChildComponent<Text>("Current/Text");
	        currentForceLabel.text = Localization.GetTextByKey("pve_currentFightForce");
            var recommendForceLabel = tran.GetChildComponent<Text>("Recommend/Text");
            recommendForceLabel.text = Localization.GetTextByKey("pve_recommendFightForce");
	        var requiredLevelLabel = tran.GetChildComponent<Text>("RequiredLevel/Text");
	        requiredLevelLabel.text = Localization.GetTextByKey("deng_ji_yao_qiu");
	    }

	    public void Hide()
	    {
	        gameObject.SetActive(false);
	    }

	    private void OnEnable()
	    {
	        UpdateLevelInfo();
	    }

	    public void Show(int levelId,PVEMapLevelCell dockCell,Vector2 center)
		{
		    try
		    {
		        // A missing cell gives nothing to dock to, so the panel is hidden instead.
		        if (dockCell == null)
		        {
		            Hide();
		            return;
		        }
                // Assigned before activation so that the OnEnable refresh already uses the new
                // level.
                this.levelId = levelId;
		        gameObject.SetActiveEfficiently(true);
                Vector3[] corners = new Vector3[4];
                GetComponent<RectTransform>().GetWorldCorners(corners);

                // Positions the panel, and the values are refreshed once more afterwards.
                dockCell.DockToChaptarIamge(tran, center);
                UpdateLevelInfo();
		    }
		    catch (Exception ex)
		    {
		        // Failures are logged with the level id and whether the cell was null, rather than
		        // thrown.
		        Debug.LogError("Show|levelId|"+levelId+"|CellNull="+(dockCell == null)+"|Ex|"+ex);
		    }
        }

	    private void UpdateLevelInfo()
	    {
	        var tpveMaplevel4Proto = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
	        // An unknown level id hides the panel.
	        if (tpveMaplevel4Proto != null)
	        {
	            var currentForce = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetAttackBattleArrayFightValueInPVE();
	            // The colour depends on how the current force compares with the level's ability
	            // request.
	            var color = currentForce.GetRecommondForceColorString(tpveMaplevel4Proto.abilityRequst);
	            var abilityRequest = MonoExt.ToTenThousandString((long) tpveMaplevel4Proto.abilityRequst);
                recommendValueText.text = string.Format("<color={0}>{1}</color>",color, abilityRequest); 
                currentValueText.GetComponent<Text>().text = MonoExt.ToTenThousandString(currentForce);
	            // The required-level row appears only when the level's required level is above the
	            // player's level.
	            if (tpveMaplevel4Proto.level > GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel())
	            {
                    levelValueText.transform.parent.gameObject.SetActiveEfficiently(true);
	                levelValueText.text = tpveMaplevel4Proto.level.ToString();
	            }
	            else
	            {
                    levelValueText.transform.parent.gameObject.SetActiveEfficiently(false);
                }
	        }
	        else
	        {
	            Hide();
	        }
	    }
    }
}
