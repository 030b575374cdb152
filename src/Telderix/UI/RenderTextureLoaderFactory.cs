/*
 * Instantiates a loader prefab chosen by the simple type name of T and returns its component of
 * type T through ResourceManager. Each listed loader type maps to one asset name. An unlisted type
 * returns null without loading anything. A loaded instance has "(Clone)" removed from its name
 * before it is returned, and a failed load also yields null.
 */
using System;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
	public static class RenderTextureLoaderFactory
	{
		/// <summary>
		/// Matching uses Type.Name, so two types with the same simple name in different namespaces
		/// map to the same asset.
		/// </summary>
		public static T Create3DModelDisplayPlateform<T>() where T : AbstractRenderTextureLoader
		{
			var tName = typeof(T).Name;

			var assetName = string.Empty;
			// This branch compares against a string literal instead of typeof.
			if (tName == "StarCraftPlunderRenderTextureLoader")
			{
				assetName = "StarCraftPlunderModel";
			}
			else if (tName == typeof(TeamRenderTextureLoader).Name)
			{
				assetName = "TeamModel";
			}
			else if (tName == typeof(UIFxRenderTextureLoader).Name)
			{
				assetName = "UIFxModel";
			}
			else if (tName == typeof(HallOfFameRenderTextureLoader).Name)
			{
				assetName = "HallOfFameModel";
			}
			else if (tName == typeof(BossTrialMechaRenderTextureLoader).Name)
			{
				assetName = "BossMechaModel";
			}
			else if (tName == typeof(GameGuideRenderTextureLoader).Name)
			{
				assetName = "GuideModel";
			}
			else if(tName == typeof(LotteryForgeRenderTextureLoader).Name)
			{
				assetName = "LotteryForgeModel";
			}
			else if(tName == typeof(LotteryRecruitRenderTextureLoader).Name)
			{
				assetName = "LotteryRecruitModel";
			}
			else if(tName == typeof(BossTrialBossBodyRenderTextureLoader).Name)
			{
				assetName = "BossBodyModel";
			}
			else if(tName == typeof(BossTrialBossSmallBodyRenderTextureLoader).Name)
			{
				assetName = "BossSmallBodyModel";
			}
			else if(tName == typeof(GuildBossRenderTextureLoader).Name)
			{
				assetName = "GuildBossModel";
			}
			else if(tName == typeof(PveFightResultRenderTextureLoader).Name)
			{
				assetName = "PveFightResultModel";
			}
			else if(tName == typeof(LotteryRecruitSlotsRenderTexture).Name)
			{
				assetName = "LotteryRecruitSlotModel";
			}
			else if(tName == typeof(RankingSeasonRenderTexture).Name)
			{
				assetName = "RankingSeasonModel";
			}
			else if(tName == typeof(AssistantRenderTextureLoader).Name)
			{
				assetName = "AssistantModel";
			}
			else if(tName == typeof(AssistantActivateRenderTextureLoader).Name)
			{
				assetName = "AssistantActivateModel";
			}
			else if (tName == typeof(CrossServerHonorRenderTextureLoader).Name)
			{
				assetName = "CrossServerHonorModel";
			}
			else if (tName == typeof(MechaReformResTextureLoader).Name)
			{
				assetName = "MechaReformResModel";
			}

			// The asset name stays empty only when no branch matched.
			if (!string.IsNullOrEmpty(assetName))
			{
				var model = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance
					.LoadAndInstantiate<T>(assetName);
				// Unity's overloaded bool test also treats a destroyed object as false.
				if (model)
				{
					model.gameObject.name = model.gameObject.name.Replace("(Clone)", string.Empty);
					return model;
				}
			}

			return null;
		}
	}
}
