/*
 * Shows up to three plunder candidates from a server search, with their mecha models rendered into
 * RawImages, plus the search cost and the remaining daily plunder count, and lets the player pay
 * for a new search or buy extra plunder attempts. On open it requests main info only if none is
 * cached, subscribes to the retrieved-players event, clears the display and asks for the initial
 * search. Each candidate list from that event is handed to SetContent. A search click checks the
 * balance, then a coroutine shows the search window, sends the search request and polls
 * canStopSearching. That flag is shared by the coroutine, the event handler and OnWindowClose.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StarCraftPlunderWindow : Dialog
    {
        /// <summary>
        /// Seconds the search coroutine keeps waiting after sending its request, counted down by
        /// subtracting Time.deltaTime each frame.
        /// </summary>
        float maxCountdown = 5;

        /// <summary>
        /// Set true by OnRetievedNewFreshMeat when a candidate list arrives. The coroutine polls it
        /// to stop waiting early, and OnWindowClose requires it before closing the search window.
        /// It is reset to false at both the start and the end of each search.
        /// </summary>
        bool canStopSearching = false;

        Text amountText;

        Image iconImage;

        Text plunderCountText;

        RawImage[] rawImages;

        AbstractRenderTextureLoader renderTextureLoader;

        /// <summary>
        /// Candidate cells found under Content/Candidates; SetInnerContent fills them in list
        /// order, so cell i shows entity i.
        /// </summary>
        List<FreshMeatCell> meatCell;

        protected override void InitUI()
        {
            amountText = tran.GetChildComponent<Text>("Content/SearchBtn/Amount");
            iconImage = tran.GetChildComponent<Image>("Content/SearchBtn/Icon");
            meatCell = tran.GetChildComponents<FreshMeatCell>("Content/Candidates");
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            tran.GetChildComponent<Button>("Content/SearchBtn").AppendClick(OnClickedSearchButton);


            // The array is sized by every RawImage under the window, and then its first three
            // slots are overwritten with the candidates' RawImages, so slot i matches candidate i
            // when ShowMechas hands the array to the loader. With fewer than three RawImages under
            // the window, these assignments throw.
            rawImages = tran.GetComponentsInChildren<RawImage>();

            rawImages[0] = tran.GetChildComponent<RawImage>("Content/Candidates/C1/RawImage");
            rawImages[1] = tran.GetChildComponent<RawImage>("Content/Candidates/C2/RawImage");
            rawImages[2] = tran.GetChildComponent<RawImage>("Content/Candidates/C3/RawImage");

            tran.GetChildComponent<ButtonSimple>("Content/Banner/AddBtn").AppendClick(ShowBuyPlunderCountAlert);
            plunderCountText = tran.GetChildComponent<Text>("Content/Banner/PlunderCount");

            SetLocalization();
        }
        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/SearchBtn/BuyText").SetLocalizationEx("huan_yi_pi");
        }
        protected override void OnOpened()
        {
            // Main info is requested only when it is not cached, and the request is not awaited
            // here.
            if (!StarCraftManager.Instance.HasStarCraftMyInfo())
            {
                StarCraftManager.Instance.StarCraftGetMainInfo();
            }

            // Subscribing before the initial search request means a result raised by that request
            // reaches OnRetievedNewFreshMeat.
            CaltariaUnityEventManager.AddListener<List<ClientResPointEntity>>(StarCraftEvents.OnRetrievedPlunderPlayers, OnRetievedNewFreshMeat);
            // Hides the cells and shows a zero cost until results arrive.
            ClearContent();
            StarCraftManager.Instance.StarCraftPlunderRetrieveInitSearchPlayer();
            // While this window is open, every window close goes through OnWindowClose.
            CaltariaWinManager.onWindowClosed.AddListener(OnWindowClose);
        }

        protected override void OnClosed()
        {
            // Mirrors OnOpened, so a closed window no longer reacts to search results or to other
            // windows closing.
            CaltariaUnityEventManager.RemoveListener<List<ClientResPointEntity>>(StarCraftEvents.OnRetrievedPlunderPlayers, OnRetievedNewFreshMeat);
            CaltariaWinManager.onWindowClosed.RemoveListener(OnWindowClose);

            // The loader is created lazily in SetInnerContent and destroyed here, so reopening the
            // window creates a fresh one.
            if (renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        /// <summary>
        /// Runs for any window's close and ignores its name. It closes the search window only after
        /// results have arrived, which leaves it open while a search is still waiting.
        /// </summary>
        void OnWindowClose(string win)
        {
            StarCraftSearchWindow wnd = CaltariaWinManager.GetWindow<StarCraftSearchWindow>();
            if (wnd.IsOpened() && canStopSearching)
            {
                wnd.Close();
            }
        }

        /// <summary>
        /// Reacts to a completed purchase of plunder attempts by reopening the buy prompt and
        /// refreshing the counts.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(StarCraftEvents.OnBuyPlunderNumFeedback, OnBuyPlunderNumFeedback);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnBuyPlunderNumFeedback, OnBuyPlunderNumFeedback);
        }

        /// <summary>
        /// data is null for a count-only refresh (RefreshContent, buy feedback), or a candidate
        /// list from the search event. Null skips the cell, cost-text and model update. Any
        /// exception is logged, and the window is returned in every case.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {

            try
            {
                // Without daily info neither the cost nor the counts can be computed, so nothing
                // is updated.
                if (!StarCraftManager.Instance.HasStarCraftMyDailyInfo())
                {
                    Debug.LogError("SetInnerContent|出错，StarCraftManager.Instance.StarCraftMyDailyInfoCache=null");
                    return this;
                }
                KeyValuePair<CurrencyType, long> keyValue = StarCraftManager.Instance.GetDailySearchCost();

                iconImage.sprite = UIMappings.GetMoneySmallIcon(keyValue.Key);
                iconImage.SetNativeSize();

                if (data != null)
                {
                    List<ClientResPointEntity> freshMeats = (List<ClientResPointEntity>)data;
                    // Created on the first candidate list and reused until OnClosed.
                    if (!renderTextureLoader)
                    {
                        renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<StarCraftPlunderRenderTextureLoader>();
                    }


                    // Every cell is checked and hidden first, so a shorter list leaves the extra
                    // cells hidden. A single missing cell aborts the whole update before any cell
                    // is shown.
                    for (int i = 0; i < meatCell.Count; i++)
                    {
                        if (meatCell[i] == null || meatCell[i].gameObject == null)
                        {
                            Debug.LogError("SetInnerContent|出错，meatCell[" + i + "]=" + meatCell[i]);
                            return this;
                        }
                        meatCell[i].gameObject.SetActive(false);
                    }

                    // Shows min(cells, candidates) entries; for example, 3 cells and 2 candidates
                    // show C1 and C2 while C3 stays hidden.
                    for (int i = 0; i < meatCell.Count && i < freshMeats.Count; i++)
                    {
                        meatCell[i].gameObject.SetActive(true);
                        meatCell[i].SetContent(freshMeats[i]);
                    }

                    // The cost amount is updated only when a list arrives, whereas the icon above
                    // is updated on every call.
                    amountText.text = StarCraftManager.Instance.GetDailySearchCost().Value.ToString();

                    ShowMechas(freshMeats);
                }
                // Row 1 of the base table supplies the free daily plunder allowance.
                TstarcraftBasetable4Proto baseConfig = TstarcraftBasetable4ProtoArrayCsvHelper.GetById(1);
                if (baseConfig == null)
                {
                    Debug.LogError("SetInnerContent|出错，baseConfig=" + baseConfig);
                    return this;
                }
                // Displays the remaining attempts (total minus used) against plunderFrequency; for
                // example, total 7, used 2 and frequency 5 shows 5 against 5.
                plunderCountText.SetLocalizationFormatEx("lue_duo_ci_shu",
                      StarCraftManager.Instance.GetDailyTotalPlunderNum() - StarCraftManager.Instance.GetDailyUsePlunderNum(),
                     baseConfig.plunderFrequency);
            }
            catch (Exception e)
            {
                Debug.LogError("SetInnerContent|出错，需要详查" + e);
                Debug.LogException(e);
            }


            return this;
        }

        /// <summary>
        /// After a purchase the prompt is shown again so the player can buy another attempt, and
        /// the count text is refreshed without touching the candidates.
        /// </summary>
        private void OnBuyPlunderNumFeedback()
        {
            ShowBuyPlunderCountAlert();
            SetContent(null);
        }

        /// <summary>
        /// Prompts to buy one extra plunder attempt, priced by VIP level. Below the VIP level that
        /// allows buying, a toast naming that level is shown instead.
        /// </summary>
        private void ShowBuyPlunderCountAlert()
        {
            TvipLevelinfo4Proto vipConfig = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            TvipLevelinfo4Proto canBuyConfig = VipUtil.GetCanStarCraftBuyConfig();
            if (vipConfig.vipLevel < canBuyConfig.vipLevel)
            {
                Toast.ShowTip(Localization.GetTextByKey("deng_ji_da_dao_ji_cai_neng_shi_yong_gou_mai_lue_duo_ci_shu_de_gong_neng"), canBuyConfig.vipLevel);
                return;
            }
            // Rows of [currency type, amount] parsed from the VIP config, indexed by how many
            // attempts have already been bought.
            int[][] costMap = StringUtil.ToInt32Array2d(vipConfig.starCraftCurrencyType);
            TstarcraftBasetable4Proto baseConfig = TstarcraftBasetable4ProtoArrayCsvHelper.GetList()[0];
            int baseCount = baseConfig.plunderFrequency;
            // Attempts bought so far equal today's total minus the free allowance. For example,
            // total 7 and frequency 5 give 2, so costMap row 2 is used and restBuyCount is
            // starCraftBuyNum minus 2.
            int useCount = StarCraftManager.Instance.GetDailyTotalPlunderNum() - baseCount;

            int restBuyCount = vipConfig.starCraftBuyNum - useCount;

            // Clamping keeps the index in range: past the last row the last price repeats, and a
            // negative count falls back to row 0.
            int index = Mathf.Clamp(useCount, 0, costMap.Length - 1);
            CurrencyType currencyType = (CurrencyType)costMap[index][0];
            int num = costMap[index][1];

            long hasNum = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(currencyType);
            // The amount is coloured by whether the current balance covers the price.
            string itemColor = hasNum >= num ? ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) :
            ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);

            string content = Localization.GetTextFormatEx("nin_que_ding_hua_fei_gou_mai_ci_lue_duo_ci_shu_ma_sheng_yu_gou_mai_ci_shu",
            '[' + UIMappings.GetCurrencyHead(currencyType) + ']', num, restBuyCount, itemColor);

            UI.BuyDialog.Data data = new BuyDialog.Data()
            {
                CloseAfterBuy = false,
                Content = content,
                BtnContent = Localization.GetTextByKey("gou_mai"),
                Amount = num,
                CurrencyType = currencyType,
                OnBought = () =>
                {
                    // Re-reads the remaining count from the manager at purchase time instead of
                    // using the value captured when the prompt was built.
                    restBuyCount = StarCraftManager.Instance.RestBuyPlunderNum;
                    if (restBuyCount > 0)
                    {
                        StarCraftManager.Instance.StarCraftBuyPlunderNum();
                    }
                    else
                    {
                        Toast.ShowTip(Localization.GetTextByKey("gou_mai_ci_shu_yi_jing_yong_wan"));
                    }
                },
            };
            Telderix.UI.CaltariaWinManager.Show<BuyDialog>(data);
        }

        /// <summary>
        /// Handles both initial and later search results. It fills the window, then sets
        /// canStopSearching so a running search coroutine stops waiting and OnWindowClose may close
        /// the search window.
        /// </summary>
        private void OnRetievedNewFreshMeat(List<ClientResPointEntity> freshMeats)
        {
            SetContent(freshMeats);
            canStopSearching = true;
        }

        /// <summary>
        /// Compares the current daily search cost with the player's balance. Enough currency starts
        /// the animated search; otherwise a yes/no prompt offers the gold purchase window.
        /// </summary>
        private void OnClickedSearchButton()
        {
            if (!StarCraftManager.Instance.HasStarCraftMyDailyInfo())
            {
                Debug.LogError("OnClickedSearchButton|出错|StarCraftManager.Instance.StarCraftMyDailyInfoCache==null");
                return;
            }
            try
            {
                KeyValuePair<CurrencyType, long> keyValue = StarCraftManager.Instance.GetDailySearchCost();

                long goldHasCount = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(keyValue.Key);
                if (goldHasCount >= keyValue.Value)
                {
                    StartCoroutine(SearchPlunderWithAnimation());
                }
                else
                {
                    CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data
                    {
                        Text = Localization.GetTextByKey("jin_bi_bu_gou_ni_que_ding_xu_yao_gou_mai_ma"),
                        Mode = PanelDialog.Mode.YesOrNo,
                        YesLocal = "gou_mai_5045",
                        OnYes = () =>
                        {
                            CaltariaWinManager.Show<GoldBuyWindow>(null);
                        }
                    });
                }
            }
            catch (Exception e)
            {
                Debug.LogError("OnClickedSearchButton|出错|" + e);
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Resets the flag, shows the search window, waits 1.5 s, sends the search request, then
        /// polls each frame until results arrive or maxCountdown seconds pass. For example, results
        /// arriving 2 s into polling end the loop early, and no results within 5 s end it by
        /// timeout.
        /// </summary>
        System.Collections.IEnumerator SearchPlunderWithAnimation()
        {
            canStopSearching = false;
            StarCraftSearchWindow searchWin = CaltariaWinManager.Show<StarCraftSearchWindow>(null);
            yield return new WaitForSeconds(1.5f);
            float time = maxCountdown;
            StarCraftManager.Instance.StarCraftPlunderSearchPlayer();
            while (!canStopSearching && time > 0)
            {
                time -= Time.deltaTime;
                yield return null;
            }

            // Cleared again so that OnWindowClose stops closing the search window until the next
            // result arrives.
            canStopSearching = false;
            searchWin.Close();

            // The match flag is read from the manager after the wait; when it is false, a toast
            // says no new opponents were matched.
            if (!StarCraftManager.Instance.MatchNewPlunderPlayers)
            {
                Toast.ShowTip(Localization.GetTextByKey("donot_match_new_plunders"));
            }


        }

        /// <summary>
        /// Builds one id string per candidate from its owner's mechaId, in the same order as the
        /// cells, and passes them with rawImages to the loader.
        /// </summary>
        private void ShowMechas(List<ClientResPointEntity> freshMeats)
        {
            string[] dataUUIDs = new string[freshMeats.Count];

            for (int i = 0; i < freshMeats.Count; i++)
            {
                dataUUIDs[i] = freshMeats[i].ownner.mechaId.ToString();
            }

            renderTextureLoader.LoadAndShow3DModel(dataUUIDs, rawImages);
        }

        /// <summary>
        /// A count-only refresh; null data leaves the candidate cells and models as they are.
        /// </summary>
        public override void RefreshContent()
        {
            SetContent(null);
        }

        /// <summary>
        /// Resets the display: all cells hidden, cost 0, and 0 remaining against the configured
        /// free allowance. The first 0/0 count text is overwritten by the second call.
        /// </summary>
        public override void ClearContent()
        {
            for (int i = 0; i < meatCell.Count; i++)
            {
                meatCell[i].gameObject.SetActive(false);
            }

            plunderCountText.SetLocalizationFormatEx("lue_duo_ci_shu",
                  0, 0);

            amountText.text = 0.ToString();

            TstarcraftBasetable4Proto baseConfig = TstarcraftBasetable4ProtoArrayCsvHelper.GetById(1);
            plunderCountText.SetLocalizationFormatEx("lue_duo_ci_shu",
                 0,
                 baseConfig.plunderFrequency);
        }
    }




}
