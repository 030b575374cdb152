/*
 * Turns a path description string into a list of jump entries, each carrying titles, lock state, a
 * jump url and a CanJump result, and later acts on the entry a player picks. ExplainPath and
 * ExplainPath2 split the string into segments and pass each one to GetJumpInfo, which switches on
 * the segment name. GetJumpInfo may return one entry, several entries (one per matching PVE level)
 * or one default entry. RequestInvokeLocalJumpSystem takes one entry, blocks it with a toast if it
 * is locked and of a listed type, and otherwise closes the host window and jumps. For PVE
 * level-map urls it also stores a return jump string in GamePlayerInfoManager, which is the only
 * state this code writes outside itself.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.modules.common.utils;

namespace Telderix.UI
{

    /// <summary>
    /// Declares no fields. Every result is built from config tables and other singletons at call
    /// time.
    /// </summary>
    public class FinderManager : GecaoMonoBehaviourSingleton4UnityScene<FinderManager>
    {
        public void RequestInvokeLocalJumpSystem(JumpPathInfo data, UIWindow hostWindow)
        {
            // A locked entry of one of the listed types only shows title2 as a toast. Locked
            // entries of any other type, such as pvelevelmap or team, fall through to the jump
            // check below.
            if (data.isLock)
            {
                if (data.type =="shop" || data.type =="arena"
                   || data.type == "boss" || data.type =="guardbase" || data.type =="expedition" || 
                   data.type == "playeractivity" || data.type =="starcraft" || data.type == "trial" || 
                    data.type =="corpsdonation" || data.type=="corps" || data.type =="corpsanswer" || 
                    data.type=="corpsnucleation" || data.type=="corpsboss" || data.type =="destroyrebel")
                {
                    Toast.ShowTip(data.title2);
                    return;
                }

            }

            string jumpUrl = data.url;
			// Jumpability is checked again at click time instead of trusting the entry's stored
			// jumpCheckResult. The host window is closed only when the jump goes ahead.
			if (GecaoshoulieGameManager.CanJump (jumpUrl).canJump) 
			{
				hostWindow.Close ();
				GecaoshoulieGameManager.JumpTo (jumpUrl);
			}

            // Runs whether or not the jump happened. Example: parentWinJumpString "bag" with url
            // "pvelevelmap|level=1003" stores "bag#pvelevelmap|level=1003".
            if (jumpUrl.Contains("pvelevelmap"))
            {
                string jumpBackString = string.Format("{0}#{1}", data.parentWinJumpString, jumpUrl);
                GamePlayerInfoManager.Instance.pveFightResultFinderJumpString = jumpBackString;
            }
        }

        public List<JumpPathInfo> ExplainPath2(string path, int propId = 0, int requiredCount = 0, string jumpParentWinString = null, bool useWindowAliasName = false)
        {
            // Segments are split on '|', and each segment is a name with an optional ';'
            // parameter. Example: "pvelevelmap;1|shop;3" calls GetJumpInfo("pvelevelmap", "1") and
            // then GetJumpInfo("shop", "3"), appending both results in order.
            string[] paths = path.Split(new char[] { '|' });
            List<JumpPathInfo> resultList = new List<JumpPathInfo>();
            for (int i = 0; i < paths.Length; i++)
            {
                string[] paramsArr = paths[i].Split(new char[] { ';' });
                string path1 = paramsArr[0];
                // When a segment has no ';' part, its parameter becomes "-1". For pvelevelmap,
                // "-1" parses to -1 and leads to the full level scan.
                string path1Param = "-1";
                if (paramsArr.Length > 1)
                    path1Param = paramsArr[1];//chapter=1
                resultList.AddRange(GetJumpInfo(path1, path1Param, propId, requiredCount, jumpParentWinString, useWindowAliasName));
            }
            return resultList;
        }

        public List<JumpPathInfo> ExplainPath(string path, int propId, int requiredCount, string jumpParentWinString)
        {
            string[] paths = path.Split(new char[] { '|' });
            List<JumpPathInfo> resultList = new List<JumpPathInfo>();
            for (int i = 0; i < paths.Length; i++)
            {
                string[] paramsArr = paths[i].Split(new char[] { ';' });
                string path1 = paramsArr[0];
                // Unlike ExplainPath2, every segment here must contain a ';' parameter, since
                // index 1 is read unconditionally. Titles always come from the main window title,
                // never the alias.
                string path1Param = paramsArr[1];//chapter=1
                resultList.AddRange(GetJumpInfo(path1, path1Param, propId, requiredCount, jumpParentWinString, false));
            }
            return resultList;
        }

        private List<JumpPathInfo> GetJumpInfo(string path, string param, int propId, int requiredCount, string jumpParentWinString, bool useWindowAliasName)
        {
            string url;
            string title = string.Empty;
            // The alias column is used only when the caller asks for it. A window row that is not
            // found gives an empty title either way.
            if (useWindowAliasName)
            {
                title = this.GetTitleAliasFromWindow(path);
            }
            else
            {
                title = this.GetTitleFromWindow(path);
            }

            // This first check uses the bare path. The pvelevelmap level entries, rewardhall and
            // team with a positive raidId recompute it against the full url they build.
            JumpCheckResult checkJumpable = GecaoshoulieGameManager.CanJump(path);

            List<JumpPathInfo> res = new List<JumpPathInfo>();
            switch (path)
            {
                case "pvelevelmap":
                    // param must parse as an int. A value of 2 produces one unlocked entry for the
                    // bare map. Any other value, including the "-1" default, scans every PVE level
                    // for drops of propId.
                    int chapterType = int.Parse(param);
                    if (chapterType == 2)
                    {
                        res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = title, title2 = null, isLock = false, url = path, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    }
                    else
                    {
                        List<TpveMaplevel4Proto> maplevelList = TpveMaplevel4ProtoArrayCsvHelper.GetList();
                        // For each level whose dropShow has a row starting with propId, one entry
                        // is added. The inner break stops after the first matching row, so a level
                        // contributes at most one entry, while several levels can each contribute
                        // one.
                        maplevelList.ForEach(line =>
                        {

                            int[][] dropshow = StringUtil.ToInt32Array2d(line.dropShow);
                            for (int i = 0; i < dropshow.GetLength(0); i++)
                            {
                                if (dropshow[i][0] == propId)
                                {
                                    TpveChapterlevel4Proto chapterConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(line.chapterId);
                                    PVELevelInfo pveInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveLevelInfo(line.levelId);
                                    bool isPass = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(line.levelId);
                                    // A level counts as locked only when it is neither passed nor
                                    // has a PVELevelInfo. A level with info that is not yet passed
                                    // stays unlocked but is marked as not cleared.
                                    bool isLock = !isPass && pveInfo == null;
                                    string challengeCount = string.Empty;
                                    // challengeCount is red localized text for a locked or
                                    // uncleared level. For a passed level it shows the remaining
                                    // daily count, or green localized text when there is no
                                    // positive limit.
                                    if (isLock)
                                    {
                                        challengeCount = string.Format("<color={1}>{0}</color>", Localization.GetTextByKey("wei_kai_qi"), ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG));
                                    }
                                    else if (!isPass)
                                    {
                                        if (pveInfo != null)
                                        {
                                            challengeCount = string.Format("<color={1}>{0}</color>", Localization.GetTextByKey("wei_tong_guan"), ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG));
                                        }
                                    }
                                    else
                                    {
                                        int count = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPkCountAtToday(line.levelId);
                                        if (line.maxPkCountLimit > 0)
                                        {
                                            // Remaining is the limit minus today's count. Example:
                                            // a limit of 5 with 2 used shows "3/5" in green, and
                                            // with 5 used shows "0/5" in red.
                                            string color = (line.maxPkCountLimit - count) > 0 ? ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV) : ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG);
                                            challengeCount = string.Format("<color={2}>{0}/{1}</color>", line.maxPkCountLimit - count, line.maxPkCountLimit, color);
                                        }
                                        else
                                        {
                                            challengeCount = string.Format("<color={1}>{0}</color>", Localization.GetTextByKey("wu_xian_zhi"), ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV));
                                        }

                                    }

                                    bool canSweep = false;

                                    if (!isLock)
                                    {
                                        canSweep = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CanSweep(line.levelId);
                                        if (canSweep)
                                        {
                                            if (line.chapterType == 0)
                                            {
                                                // Example: level 1003, prop 200, required 4 gives
                                                // "pvelevelmap|level=1003#pvecommonsweep|level=1003;itemId=200;requiredCount=4".
                                                // Any chapterType other than 0 uses the elite sweep
                                                // target instead.
                                                url = string.Format("pvelevelmap|level={0}#pvecommonsweep|level={0};itemId={1};requiredCount={2}", line.levelId, propId, requiredCount);
                                            }
                                            else
                                            {
                                                url = string.Format("pvelevelmap|level={0}#pveelitesweep|level={0};itemId={1};requiredCount={2}", line.levelId, propId, requiredCount);
                                            }

                                        }
                                        else
                                            url = string.Format("pvelevelmap|level={0}", line.levelId);
                                    }
                                    else
                                        url = "pvelevelmap";
                                    // Each level entry gets its own check against its own url,
                                    // replacing the bare-path result.
                                    checkJumpable = GecaoshoulieGameManager.CanJump(url);
                                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = line.chapterType, title1 = chapterConfig.chapterName, title2 = line.levelTitle, isLock = isLock, challengeCount = challengeCount, url = url, parentWinJumpString = jumpParentWinString, canSweep = canSweep, jumpCheckResult = checkJumpable });
                                    break;
                                }
                            }
                        });
                    }
                    break;
                case "shop":
                    // param is the shop type id and must parse as an int. The entry is locked,
                    // with a level subtitle, only when the shop's config exists and its shopLevel
                    // is above the player's level. A missing config leaves it unlocked.
                    int playerLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
                    url = string.Format("shop|type={0}", param);
                    int shopType = int.Parse(param);
                    TshopShop4Proto shopInfo = TshopShop4ProtoArrayCsvHelper.GetById(shopType);
                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = GecaoMonoBehaviourSingleton4UnityGolbal<StoreManager>.Instance.GetShopName(shopType), title2 = (shopInfo != null && shopInfo.shopLevel > playerLevel) ? Localization.GetTextFormatEx("ji_jie_suo", shopInfo.shopLevel) : string.Empty, isLock = shopInfo != null && shopInfo.shopLevel > playerLevel, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    break;
                case "arena":
                case "boss":
                case "guardbase":
                case "expedition":
                case "playeractivity":
                case "starcraft":
                case "trial":
                    {
                        int gameFuncId = GamefuncMap.GetGameFuncId(path);
                        bool lockStatus = false;
                        string subTitle = string.Empty;
                        int openLevelNeeded = 0;
                        // The path name maps to a game function id. When the function is not yet
                        // open, the entry is locked and its subtitle shows the level that
                        // CanOpenGameFunc returns through openLevelNeeded.
                        if (!GamePlayerInfoManager.Instance.CanOpenGameFunc(gameFuncId, out openLevelNeeded))
                        {
                            lockStatus = true;
                            subTitle = Localization.GetTextFormatEx("ji_jie_suo", openLevelNeeded);
                        }

                        url = string.Format("{0}", path);
                        res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = title, title2 = subTitle, isLock = lockStatus, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                        break;
                    }
                case "corpsdonation":
                case "corps":
                case "corpsanswer":
                case "corpsnucleation":
                case "corpsboss":
                case "destroyrebel":
                    url = string.Format("{0}", path);
                    // Every corps-related entry is locked, with a localized subtitle, while the
                    // player's army group id is 0 or below.
                    res.Add(new JumpPathInfo
                    {
                        id = propId,
                        requiredCount = requiredCount,
                        type = path,
                        levelType = -1,
                        title1 = title,
                        title2 = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() > 0 ? string.Empty : Localization.GetTextByKey("zan_wei_jia_ru_jun_tuan"),
                        isLock = (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() > 0) ? false : true,
                        url = url,
                        parentWinJumpString = jumpParentWinString,
                        jumpCheckResult = checkJumpable
                    });
                    break;
                case "desc":
                    // Both the title and the toast text are localized from param. This is the only
                    // case that leaves jumpCheckResult null.
                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = Localization.GetTextByKey(param), title2 = string.Empty, isLock = false, url = "toast|text=" + Localization.GetTextByKey(param), parentWinJumpString = jumpParentWinString, jumpCheckResult = null });
                    break;
                case "rewardhall":
                    // The type parameter is put into the url, and the check is redone against that
                    // full url.
                    url = string.Format("{0}|type={1}", path, param);
                    checkJumpable = GecaoshoulieGameManager.CanJump(url);
                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = title, title2 = string.Empty, isLock = false, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });

                    break;
                case "vip":
                    // The vipLevel parameter goes into the url, but jumpCheckResult keeps the
                    // bare-path check.
                    url = string.Format("{0}|vipLevel={1}", path, param);
                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = title, title2 = string.Empty, isLock = false, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    break;
                case "team":
                    // A positive raidId looks up the sub-raid config and locks the entry when that
                    // sub-raid is not enabled. It also rechecks jumpability against the built url.
                    int raidId = StringUtil.ToInteger(param);
                    if (raidId > 0)
                    {
                        TteamraidTteamraid4Proto tRaidInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.
                            FindOriginalSubRaidConfig(raidId);
                        string raidTitle = tRaidInfo.copyTypeName + "  " + tRaidInfo.subCopyName;
                        url = string.Format("{0}|raidId={1}", path, param);
                        checkJumpable = GecaoshoulieGameManager.CanJump(url);
                        res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = raidTitle, title2 = string.Empty, isLock = !GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsSubRaidEnable(raidId), url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    }
                    else
                    {
                        // For a raidId of 0 or below, the title falls back to localized text when
                        // no config is found, and the entry is never locked. The url still carries
                        // the raw param, for example "team|raidId=-1".
                        TteamraidTteamraid4Proto tRaidConfig = TteamraidTteamraid4ProtoArrayCsvHelper.GetById(
                            StringUtil.ToInteger(param));
                        string raidTitle = tRaidConfig == null ? Localization.GetTextByKey("zu_dui") : tRaidConfig.copyTypeName + "   " + tRaidConfig.subCopyName;
                        url = string.Format("{0}|raidId={1}", path, param);
                        res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = raidTitle, title2 = string.Empty, isLock = false, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    }
                    break;
                default:
                    // Any unlisted name becomes an unlocked entry whose url is the name itself.
                    url = string.Format("{0}", path);
                    res.Add(new JumpPathInfo { id = propId, requiredCount = requiredCount, type = path, levelType = -1, title1 = title, title2 = string.Empty, isLock = false, url = url, parentWinJumpString = jumpParentWinString, jumpCheckResult = checkJumpable });
                    break;
            }

            return res;
        }

        private string GetTitleFromWindow(string path)
        {
            // Looks up the window info row whose jumpName equals the path. Returns an empty string
            // when no row matches.
            TuiWindowinfo4Proto info = TuiWindowinfo4ProtoArrayCsvHelper.GetBy(line => line.jumpName.Equals(path));
            return info != null ? info.windowMainTitle : string.Empty;
        }


        //在获取资源途径的时候获取 资源来源别名
        private string GetTitleAliasFromWindow(string jumpName)
        {
            // Uses the same lookup as GetTitleFromWindow but returns the windowAlias column.
            TuiWindowinfo4Proto info = TuiWindowinfo4ProtoArrayCsvHelper.GetBy(line => line.jumpName.Equals(jumpName));
            return info != null ? info.windowAlias : string.Empty;
        }

    }
}
