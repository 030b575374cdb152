/*
 * Shows both fighters' names, their mecha lineups and 3D models of each side's first mecha before
 * a ranking season fight. After three seconds it closes itself and asks RankingSeasonManager to
 * start the fight. The lineups come from GetMatchResult, with the local player on the left when
 * both player id and zone id match myHero. A RankingSeasonRenderTexture renders the models into
 * the RawImages under Content/Center/RawImage. It is created lazily at the end of the frame after
 * content is set and destroyed in OnClosed.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;
using Telderix.Gecaoshoulie;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{

    public class RankingSeasonPkDetailWindow : Dialog
    {

        Text leftPlayerNameText;
        Text rightPlayerNameText;

        List<RawImage> rawImages;
        List<BasicMechaCell> leftMechas;
        List<BasicMechaCell> rightMechas;

        /// <summary>
        /// Created in YieldShowModel on first use and reused after that. OnClosed destroys it and
        /// clears the field, so the next showing creates a fresh one.
        /// </summary>
        RankingSeasonRenderTexture renderTextureLoader;

        protected override void InitUI()
        {
            leftPlayerNameText = MonoExt.GetChildComponent<Text>(tran, "Content/Top/Info/Left/CharactorInfo/PlayerName");
            rightPlayerNameText = MonoExt.GetChildComponent<Text>(tran, "Content/Top/Info/Right/CharactorInfo/PlayerName");
            rawImages = MonoExt.GetChildComponents<RawImage>(tran,"Content/Center/RawImage");
            leftMechas = MonoExt.GetChildComponents<BasicMechaCell>(tran, "Content/Bottom/Info/Left/Mechas");
            rightMechas = MonoExt.GetChildComponents<BasicMechaCell>(tran, "Content/Bottom/Info/Right/Mechas");
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
            // Checked through its implicit bool conversion before being destroyed.
            if (renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {

        }
        protected override UIWindow SetInnerContent(object data)
        {
            // Index 0 holds the left model and index 1 the right. Each side found among the
            // players overwrites its slot with the id of its first mecha; a side that is not found
            // keeps the default.
            string[] resNames = new string[2] { "10005", "10005" };
            var matchResult = RankingSeasonManager.Instance.GetMatchResult();
            var enterFight = matchResult.enterFightData;

            for (int i = 0; i < enterFight.players.Count; i++)
            {
                PlayerFightEntity player = enterFight.players[i];
                if (player.playerId == matchResult.myHero.playerId &&
                   player.zoneId == matchResult.myHero.zoneId)
                {
                    SetMechas(leftMechas, player.mecha4Fights);
                    resNames[0] = "" + player.mecha4Fights[0].mechaId;
                    leftPlayerNameText.text = player.nickName;
                }
                else
                {
                    SetMechas(rightMechas, player.mecha4Fights);
                    resNames[1] = "" + player.mecha4Fights[0].mechaId;
                    rightPlayerNameText.text = player.nickName;

                }
            }
            // Model loading runs in a coroutine, and the close timer below starts at the same time
            // without waiting for it.
            StartCoroutine(YieldShowModel(resNames));

            // Invoke finds the method by its name string, so renaming DealyClose without updating
            // this string breaks the delayed close.
            Invoke("DealyClose",3);
            return this;
        }

        void SetMechas(List<BasicMechaCell> cells, List<MechaInfo4Fight> mechas)
        {
            // Cells are re-enabled and then hidden past the lineup length, so a reused window
            // drops slots left over from a longer lineup.
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].gameObject.SetActive(true);
                if (i >= mechas.Count)
                {
                    cells[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < mechas.Count; i++)
            {
                MechaInfo4Fight mecha = mechas[i];
                var info = MechaUtil.FightMechaToShowMecha(mecha);
                cells[i].SetContent(info);
            }
        }

        IEnumerator YieldShowModel(string[] resNames)
        {
            // Waits until the end of the current frame before creating the loader and loading the
            // models.
            yield return new WaitForEndOfFrame();
            if (!renderTextureLoader)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<RankingSeasonRenderTexture>();
            }
            renderTextureLoader.LoadAndShow3DModel(resNames, rawImages.ToArray());
        }

        /// <summary>
        /// Runs three seconds after SetInnerContent through Invoke. It closes the dialog first and
        /// then starts the fight.
        /// </summary>
        void DealyClose()
        {
            Close();
            RankingSeasonManager.Instance.RankingSeasonStartFight();
        }
    }
}
