/*
 * Shows a detail dialog for one energy cube. The caller passes the cube type as a boxed int, and
 * SetInnerContent fills the name, description and owned count from the backpack entry whose id
 * equals that int. It then plays the matching one of three sprite animations. InitUI must run
 * first, because it resolves every child component that the later calls use. Opening the dialog
 * stops all three animations, and the fight button leaves through a fixed jump code.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

using Telderix.Common;
using Telderix.UI.Window;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.overall;
namespace Telderix.UI
{
    /**
     * @file RewardHallCubeDetailWindow.cs
     * @brief 能量方块详情面板
     * @details 描述不同方块属性加成详情，跳转清扫
     * @date 2021/03/01
     */
    public class RewardHallCubeDetailWindow : Dialog
    {
        private Text ownedCount;   //方块拥有个数

        private Text cubeName;     //方块名

        private Text attributeText;   //方块属性描述

        private Button fightButton;   //挑战按钮

		//爆金币
		private UISpriteAnimationFxLoader basicCube;

		//爆元素石
		private UISpriteAnimationFxLoader intermediateCube;

		//爆体魔瓶
		private UISpriteAnimationFxLoader advancedCube;

        public RewardHallCubeDetailWindow() { }

        protected override void InitUI()
        {
            cubeName = tran.GetChildComponent<Text>("Content/Card/Name");

            ownedCount = tran.GetChildComponent<Text>("Content/Card/Count");

            attributeText = tran.GetChildComponent<Text>("Content/Attribute");

            //关闭面板
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);

            //挑战按钮

            fightButton = tran.GetChildComponent<Button>("Content/FightButton");
            fightButton.AppendClick(OnClickedFightButton);

			basicCube = tran.GetChildComponent<UISpriteAnimationFxLoader>("Content/Card/BasicCube");

			intermediateCube = tran.GetChildComponent<UISpriteAnimationFxLoader>("Content/Card/IntermediateCube");

			advancedCube = tran.GetChildComponent<UISpriteAnimationFxLoader>("Content/Card/AdvancedCube");
			// SetLocalization reads fightButton's child text, so it must run after fightButton is
			// assigned above.
			SetLocalization();
        }

        private void OnClickedFightButton()
        {
            //跳转清扫
            var jumpCode = FixedJumpPointUtil.GetRewardHallCubeDetailToSweepJumpCode();
			// The code comes from a call that takes no arguments, so every cube type jumps to the
			// same sweep destination.
			GecaoshoulieGameManager.JumpTo(jumpCode);
        }

        protected override void OnOpened()
		{
			// Stopping all three means no cube animation plays until SetInnerContent picks one,
			// and any animation left over from the previously shown cube is halted.
			basicCube.Stop();
			intermediateCube.Stop();
			advancedCube.Stop();
        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // With null data nothing is updated, so the texts keep whatever the previous call or
            // the prefab left in them.
            if (data != null)
            {
                // data is unboxed to int and then cast, so the caller passes the cube type's
                // numeric value as an int rather than the enum itself.
                EnergyCubeType cubeType = (EnergyCubeType) (int) data;

				ActivateWhichCubeAniamtion(cubeType);

                // The enum's numeric value doubles as the prop id looked up in the backpack, so
                // each EnergyCubeType value must equal its cube item's id.
                BackPackItemInfo cubeInfo = PackageManager.Instance.GetProp((int)cubeType);
                cubeName.text = PackageUtil.GetItemNameOfBackpackItem(cubeInfo.itemId);
                attributeText.text = PackageUtil.GetDescriptionOfBackpackItem(cubeInfo.itemId);
                ownedCount.text = Localization.GetTextFormatEx("yong_you_shu_liang", cubeInfo.itemCount);
            }

            return this;
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

		private void SetLocalization()
		{
			fightButton.transform.GetChildComponent<Text>("Text").text = Localization.GetTextByKey("qu_sao_dang");
		}

		/// <summary>
		/// Each known type activates and plays exactly one loader and stops the other two, while an
		/// unrecognized value stops all three. The method only ever activates GameObjects here and
		/// never deactivates one.
		/// </summary>
		private void ActivateWhichCubeAniamtion(EnergyCubeType energyCubeType)
		{
			switch (energyCubeType)
			{
			    case EnergyCubeType.Basic:
			        basicCube.gameObject.SetActive(true);
			        basicCube.Play();
			        intermediateCube.Stop();
			        advancedCube.Stop();
			        break;
			    case EnergyCubeType.Intermediate:
			        basicCube.Stop();
			        intermediateCube.gameObject.SetActive(true);
			        intermediateCube.Play();
			        advancedCube.Stop();
			        break;
			    case EnergyCubeType.Advanced:
			        basicCube.Stop();
			        intermediateCube.Stop();
			        advancedCube.gameObject.SetActive(true);
			        advancedCube.Play();
			        break;
			    default:
			        basicCube.Stop();
			        intermediateCube.Stop();
			        advancedCube.Stop();
			        break;
			}
		}
    }
}
