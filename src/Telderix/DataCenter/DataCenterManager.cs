/*
 * Keeps client-side game data in per-feature data-center objects that derive from
 * CaltariaDataCenterEnable. DataCenterManager is a global singleton: Init creates each data
 * center, records it in a list, then calls RegisterEvents on every entry so each subscribes to
 * named notifications through CaltariaUnityEventManager. OnRelease unregisters them in the same
 * order, empties the list and calls ClearDirtyEvents4DataCenter. MailDataCenter updates a
 * lock-guarded mail list from receive, read, fetch and delete notifications, then re-broadcasts a
 * named event only when someone listens for it. OpenServerActivityDataCener takes its activity
 * name and point updates from notifications, and its config lists from plain setters.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.startup;
using net.telderix.common;
using Telderix.UI;

namespace Telderix.DataCenter
{
    /// <summary>
    /// Holds the player's mails. Every method takes lockObj before touching either list, and each
    /// notification handler sends its follow-up event while still holding the lock.
    /// </summary>
    public class MailDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// All known mails in arrival order. Lookups use Find on emailId, so if an id appears twice
        /// only the first match is read or changed.
        /// </summary>
        private List<TsocialMail4ProtoV2> mailList = new List<TsocialMail4ProtoV2>();
        /// <summary>
        /// Mails touched by the most recent fetch notification. These are the same objects that sit
        /// in mailList, not copies.
        /// </summary>
        private List<TsocialMail4ProtoV2> lastFetchList = new List<TsocialMail4ProtoV2>();
        /// <summary>
        /// Guards mailList and lastFetchList. It does not cover callers who keep the list
        /// references returned by GetMailList or GetLastFetchList.
        /// </summary>
        private object lockObj = new object();

        public MailDataCenter()
        {
        }

        /// <summary>
        /// Subscribes the four mail handlers by event name. UnregisterEvents must pass the same
        /// names and method groups so the delegates compare equal and are removed.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyReceiveMailChanged>("OnDataNotifyReceiveMailChanged",
                OnDataNotifyReceiveMailChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyReadMailChanged>("OnDataNotifyReadMailChanged",
                OnDataNotifyReadMailChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyFetchMailChanged>("OnDataNotifyFetchMailChanged",
                OnDataNotifyFetchMailChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyDeleteMailChanged>("OnDataNotifyDeleteMailChanged",
                OnDataNotifyDeleteMailChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyReceiveMailChanged>("OnDataNotifyReceiveMailChanged",
                OnDataNotifyReceiveMailChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyReadMailChanged>("OnDataNotifyReadMailChanged",
                OnDataNotifyReadMailChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyFetchMailChanged>("OnDataNotifyFetchMailChanged",
                OnDataNotifyFetchMailChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyDeleteMailChanged>("OnDataNotifyDeleteMailChanged",
                OnDataNotifyDeleteMailChanged);
        }

        /// <summary>
        /// Appends every mail in the notification with no duplicate check, so a resent mail adds a
        /// second entry. Two events follow, each sent only if CheckListener reports a listener for
        /// that name.
        /// </summary>
        private void OnDataNotifyReceiveMailChanged(DataNotifyReceiveMailChanged notify)
        {
            lock (lockObj)
            {
                mailList.AddRange(notify.current_mailsV2);

                if (CaltariaUnityEventManager.CheckListener("OnMailListChanged"))
                {
                    CaltariaUnityEventManager.Send("OnMailListChanged");
                }

                if (CaltariaUnityEventManager.CheckListener("OnReceiveMailsPusing"))
                {
                    CaltariaUnityEventManager.Send("OnReceiveMailsPusing");
                }
            }
        }

        /// <summary>
        /// Marks each mail whose id is listed as read by setting emailReadStatus to 1. Ids not in
        /// mailList are skipped, and OnReadMail is still sent even when nothing matched. Each id
        /// costs a linear search of mailList.
        /// </summary>
        private void OnDataNotifyReadMailChanged(DataNotifyReadMailChanged notify)
        {
            lock (lockObj)
            {
                List<int> mailIdList = notify.mailId;
                for (int i = 0; i < mailIdList.Count; i++)
                {
                    int readId = mailIdList[i];
                    TsocialMail4ProtoV2 mail =
                        mailList.Find(tmp => { return tmp.emailId == readId; });

                    if (mail != null)
                    {
                        mail.emailReadStatus = 1;
                    }
                }

                if (CaltariaUnityEventManager.CheckListener("OnReadMail"))
                {
                    CaltariaUnityEventManager.Send("OnReadMail");
                }
            }
        }

        /// <summary>
        /// Records which mails were just fetched and sets their attachmentSource to 0.
        /// </summary>
        private void OnDataNotifyFetchMailChanged(DataNotifyFetchMailChanged notify)
        {
            lock (lockObj)
            {
                // Cleared first so the list reflects only this notification. Example: ids [5, 9]
                // with only mail 5 present leaves lastFetchList holding just mail 5.
                lastFetchList.Clear();
                List<int> mailIdList = notify.mailId;
                for (int i = 0; i < mailIdList.Count; i++)
                {
                    int fetchId = mailIdList[i];
                    TsocialMail4ProtoV2 mail =
                        mailList.Find(tmp => { return tmp.emailId == fetchId; });

                    if (mail != null)
                    {
                        // An attachmentSource of 0 moves the mail out of GetFetchAllList and into
                        // GetDeleteAllList.
                        mail.attachmentSource = 0;
                        lastFetchList.Add(mail);
                    }
                }

                if (CaltariaUnityEventManager.CheckListener("OnFetchMail"))
                {
                    CaltariaUnityEventManager.Send("OnFetchMail");
                }
            }
        }

        /// <summary>
        /// Removes every listed mail that exists. Unknown ids are ignored, and OnDeleteMail is sent
        /// either way.
        /// </summary>
        private void OnDataNotifyDeleteMailChanged(DataNotifyDeleteMailChanged notify)
        {
            lock (lockObj)
            {
                List<int> delIdList = notify.mailId;
                // Matches are gathered first, so all lookups finish before mailList changes.
                List<TsocialMail4ProtoV2> delList = new List<TsocialMail4ProtoV2>();
                for (int i = 0; i < delIdList.Count; i++)
                {
                    int delId = delIdList[i];
                    TsocialMail4ProtoV2 mail =
                        mailList.Find(tmp => { return tmp.emailId == delId; });

                    if (mail != null)
                    {
                        delList.Add(mail);
                    }
                }

                for (int i = 0; i < delList.Count; i++)
                {
                    // Remove drops the first element equal to each collected mail. If the same id
                    // appeared twice in the notification, its mail is collected twice, and the
                    // second Remove finds nothing.
                    mailList.Remove(delList[i]);
                }

                if (CaltariaUnityEventManager.CheckListener("OnDeleteMail"))
                {
                    CaltariaUnityEventManager.Send("OnDeleteMail");
                }
            }
        }

        /// <summary>
        /// Returns the live list, not a copy. The lock only covers handing out the reference, so a
        /// caller iterating it can see later notification changes.
        /// </summary>
        public List<TsocialMail4ProtoV2> GetMailList()
        {
            lock (lockObj)
            {
                return mailList;
            }
        }

        /// <summary>
        /// Returns the first mail with that id, or null when none exists.
        /// </summary>
        public TsocialMail4ProtoV2 GetMail(int mailId)
        {
            lock (lockObj)
            {
                return mailList.Find(mail => { return mail.emailId == mailId; });
            }
        }

        /// <summary>
        /// Builds a new list of ids for mails whose attachmentSource is not 0, in list order.
        /// Example: mails (id 1, source 2), (id 2, source 0), (id 3, source 1) give [1, 3]. Empty
        /// mailList gives an empty list.
        /// </summary>
        public List<int> GetFetchAllList()
        {
            lock (lockObj)
            {
                List<int> batchFetchIdList = new List<int>();
                for (int i = 0; i < mailList.Count; i++)
                {
                    TsocialMail4ProtoV2 mail = mailList[i];
                    if (mail.attachmentSource != 0)
                    {
                        batchFetchIdList.Add(mail.emailId);
                    }
                }
                return batchFetchIdList;
            }
        }

        /// <summary>
        /// Returns the live lastFetchList, which the next fetch notification clears and refills.
        /// </summary>
        public List<TsocialMail4ProtoV2> GetLastFetchList()
        {
            lock (lockObj)
            {
                return lastFetchList;
            }
        }

        /// <summary>
        /// Ids of mails whose attachmentSource is 0, the exact complement of GetFetchAllList. The
        /// example above gives [2], so every mail lands in exactly one of the two lists.
        /// </summary>
        public List<int> GetDeleteAllList()
        {
            lock (lockObj)
            {
                List<int> deleteAllIdList = new List<int>();
                for (int i = 0; i < mailList.Count; i++)
                {
                    TsocialMail4ProtoV2 mail = mailList[i];
                    if (mail.attachmentSource == 0)
                    {
                        deleteAllIdList.Add(mail.emailId);
                    }
                }
                return deleteAllIdList;
            }
        }
    }

    /// <summary>
    /// Creates, owns and hands out one instance of each data center. Each instance field stays null
    /// until Init runs.
    /// </summary>
    public class DataCenterManager : GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>
    {
        private PVEDataCenter pveDataCenter;
        private EquipmentDataCenter equipmentDataCenter;
        private PackageDataCenter packageDataCenter;
        private HeroGrowDataCenter heroGrowDataCenter;
        private UserInfoDataCenter userInfoDataCenter;
        private CurrencyDataCenter currencyDataCenter;
        private TitleDataCenter titleDataCenter;
        private ConstellationDataCenter constellationDataCenter;
        private ActivityDataCenter activityDataCenter;
        private ArenaDataCenter arenaDataCenter;
        private ArmyRoastDataCenter armyRoastDataCenter;
        private DestroyRebelDataCenter destroyRebelDataCenter;
        private ExpeditionDataCenter expeditionDataCenter;
        private ImBigBossDataCenter imBigBossDataCenter;
        private LeaderboardDataCenter leaderboardDataCenter;
        private GuildBossDataCenter guildBossDataCenter;
        private MailDataCenter mailDataCenter;
        private TrialDataCenter trialDataCenter;
        private StoreDataCenter storeDataCenter;
        private RewardSystemDataCenter rewardSystemDataCenter;
        private TeamRaidDataCenter teamRaidDataCenter;
        private ArmyGroupDataCenter armyGroupDataCenter;
        private FriendDataCenter friendDataCenter;
        private DefendBaseDataCenter defendBaseDataCenter;
        private StarCraftDataCenter starCraftDataCenter;
        private TaskDataCenter taskDataCenter;
        private IAPDataCenter iapDataCenter;
        private BeginnerActivityDataCenter beginnerActivityDataCenter;
        private OpenServerActivityDataCener openServerActivityDataCenter;
        private RankingSeasonDataCenter rankingSeasonDataCenter;
        private UnlimitedMineDataCenter unlimitedMineDataCenter;
        /// <summary>
        /// Static and built at type initialization rather than through CreateDataCenter. It is
        /// never added to allDataCenters, so Init never calls RegisterEvents on it and OnRelease
        /// never unregisters it.
        /// </summary>
        private static readonly LoginDataCenter loginDataCenter = new LoginDataCenter();
        private PopularPromotionDataCenter popularPromotionDataCenter;
        private AssistantDataCenter assistantDataCenter;
        private CrossServerWarDataCenter crossServerWarDataCenter;
        private ChatDataCenter chatDataCenter;

        /// <summary>
        /// Every data center made by CreateDataCenter, in creation order. Init and OnRelease loop
        /// over it to register and unregister events.
        /// </summary>
        private List<CaltariaDataCenterEnable> allDataCenters = new List<CaltariaDataCenterEnable>();

        /// <summary>
        /// The getters return the stored field. They return null before Init, and after OnRelease
        /// they still return the old instances.
        /// </summary>
        public ConstellationDataCenter GetConstellationDataCenter()
        {
            return constellationDataCenter;
        }

        public PVEDataCenter GetPVEDataCenter()
        {
            return pveDataCenter;
        }

        public EquipmentDataCenter GetEquipmentDataCenter()
        {
            return equipmentDataCenter;
        }

        public HeroGrowDataCenter GetHeroGrowDataCenter()
        {
            return heroGrowDataCenter;
        }

        public PackageDataCenter GetPackageDataCenter()
        {
            return packageDataCenter;
        }

        public ActivityDataCenter GetActivityDataCenter()
        {
            return activityDataCenter;
        }

        public ArenaDataCenter GetArenaDataCenter()
        {
            return arenaDataCenter;
        }

        public ArmyRoastDataCenter GetArmyRoastDataCenter()
        {
            return armyRoastDataCenter;
        }

        public CurrencyDataCenter GetCurrencyDataCenter()
        {
            return currencyDataCenter;
        }

        public DestroyRebelDataCenter GetDestroyRebelDataCenter()
        {
            return destroyRebelDataCenter;
        }

        public ExpeditionDataCenter GetExpeditionDataCenter()
        {
            return expeditionDataCenter;
        }

        public ImBigBossDataCenter GetImBigBossDataCenter()
        {
            return imBigBossDataCenter;
        }

        public LeaderboardDataCenter GetLeaderboardDataCenter()
        {
            return leaderboardDataCenter;
        }

        public MailDataCenter GetMailDataCenter()
        {
            return mailDataCenter;
        }

        public TitleDataCenter GetTitleDataCenter()
        {
            return titleDataCenter;
        }

        public TrialDataCenter GetTrialDataCenter()
        {
            return trialDataCenter;
        }

        public UserInfoDataCenter GetUserInfoDataCenter()
        {
            return userInfoDataCenter;
        }

        public GuildBossDataCenter GetGuildBossDataCenter()
        {
            return guildBossDataCenter;
        }

        public StoreDataCenter GetStoreDataCenter()
        {
            return storeDataCenter;
        }

        public RewardSystemDataCenter GetRewardSystemDataCenter()
        {
            return rewardSystemDataCenter;
        }

        public TeamRaidDataCenter GetTeamRaidDataCenter()
        {
            return teamRaidDataCenter;
        }

        public ArmyGroupDataCenter GetArmyGroupDataCenter()
        {
            return armyGroupDataCenter;
        }

        public FriendDataCenter GetFriendDataCenter()
        {
            return friendDataCenter;
        }

        public DefendBaseDataCenter GetDefendBaseDataCenter()
        {
            return defendBaseDataCenter;
        }

        public StarCraftDataCenter GetStarCraftDataCenter()
        {
            return starCraftDataCenter;
        }

        public TaskDataCenter GetTaskDataCenter()
        {
            return taskDataCenter;
        }

        public IAPDataCenter GetIAPDataCenter()
        {
            return iapDataCenter;
        }

        public BeginnerActivityDataCenter GetBeginnerActivityDataCenter()
        {
            return beginnerActivityDataCenter;
        }

        public OpenServerActivityDataCener GetOpenServerActivityDataCenter()
        {
            return openServerActivityDataCenter;
        }

        /// <summary>
        /// Static, so it works without the singleton instance and before Init.
        /// </summary>
        public static LoginDataCenter GetLoginDataCenter()
        {
            return loginDataCenter;
        }

        public RankingSeasonDataCenter GetRankingSeasonDataCenter()
        {
            return rankingSeasonDataCenter;
        }

        /// <summary>
        /// Returns the unlimitedMineDataCenter field.
        /// </summary>
        public UnlimitedMineDataCenter GetUnlimitedDataCenter()
        {
            return unlimitedMineDataCenter;
        }

        public PopularPromotionDataCenter GetPopularPromotionDataCenter()
        {
            return popularPromotionDataCenter;
        }
        
        public AssistantDataCenter GetAssistantDataCenter()
        {
            return assistantDataCenter;
        }

        public CrossServerWarDataCenter GetCrossServerWarDataCenter()
        {
            return crossServerWarDataCenter;
        }

        public ChatDataCenter GetChatDataCenter()
        {
            return chatDataCenter;
        }
        
        /// <summary>
        /// Creates every data center first; the loop below then registers events, so no data center
        /// receives notifications until all of them exist.
        /// </summary>
        protected override void Init()
        {
            
            pveDataCenter = CreateDataCenter<PVEDataCenter>();
            equipmentDataCenter = CreateDataCenter<EquipmentDataCenter>();
            packageDataCenter = CreateDataCenter<PackageDataCenter>();
            heroGrowDataCenter = CreateDataCenter<HeroGrowDataCenter>();
            userInfoDataCenter = CreateDataCenter<UserInfoDataCenter>();
            currencyDataCenter = CreateDataCenter<CurrencyDataCenter>();
            titleDataCenter = CreateDataCenter<TitleDataCenter>();
            constellationDataCenter = CreateDataCenter<ConstellationDataCenter>();
            activityDataCenter = CreateDataCenter<ActivityDataCenter>();
            arenaDataCenter = CreateDataCenter<ArenaDataCenter>();
            armyRoastDataCenter = CreateDataCenter<ArmyRoastDataCenter>();
            destroyRebelDataCenter = CreateDataCenter<DestroyRebelDataCenter>();
            expeditionDataCenter = CreateDataCenter<ExpeditionDataCenter>();
            imBigBossDataCenter = CreateDataCenter<ImBigBossDataCenter>();
            leaderboardDataCenter = CreateDataCenter<LeaderboardDataCenter>();
            guildBossDataCenter = CreateDataCenter<GuildBossDataCenter>();
            mailDataCenter = CreateDataCenter<MailDataCenter>();
            trialDataCenter = CreateDataCenter<TrialDataCenter>();
            storeDataCenter = CreateDataCenter<StoreDataCenter>();
            rewardSystemDataCenter = CreateDataCenter<RewardSystemDataCenter>();
            teamRaidDataCenter = CreateDataCenter<TeamRaidDataCenter>();
            armyGroupDataCenter = CreateDataCenter<ArmyGroupDataCenter>();
            friendDataCenter = CreateDataCenter<FriendDataCenter>();
            defendBaseDataCenter = CreateDataCenter<DefendBaseDataCenter>();
            starCraftDataCenter = CreateDataCenter<StarCraftDataCenter>();
            taskDataCenter = CreateDataCenter<TaskDataCenter>();
            iapDataCenter = CreateDataCenter<IAPDataCenter>();
            beginnerActivityDataCenter = CreateDataCenter<BeginnerActivityDataCenter>();
            openServerActivityDataCenter = CreateDataCenter<OpenServerActivityDataCener>();

            rankingSeasonDataCenter = CreateDataCenter<RankingSeasonDataCenter>();
            unlimitedMineDataCenter = CreateDataCenter<UnlimitedMineDataCenter>();
            popularPromotionDataCenter = CreateDataCenter<PopularPromotionDataCenter>();
            assistantDataCenter = CreateDataCenter<AssistantDataCenter>();
            crossServerWarDataCenter = CreateDataCenter<CrossServerWarDataCenter>();
            chatDataCenter = CreateDataCenter<ChatDataCenter>();
            
            // Runs in creation order over whatever CreateDataCenter added. A data center assigned
            // any other way would be skipped here.
            for (int i = 0; i < allDataCenters.Count; i++)
            {
                allDataCenters[i].RegisterEvents();
            }
        }

        /// <summary>
        /// Unsubscribes every listed data center before emptying the list, because once it is
        /// cleared the instances can no longer be reached for unregistering.
        /// </summary>
        protected override void OnRelease()
        {
            for (int i = 0; i < allDataCenters.Count; i++)
            {
                allDataCenters[i].UnregisterEvents();
            }
            
            // After this, a second OnRelease unregisters nothing, and the typed fields still hold
            // their instances.
            allDataCenters.Clear();
            
            // Runs after all handlers are removed.
            CaltariaUnityEventManager.ClearDirtyEvents4DataCenter();
        }

        /// <summary>
        /// The new() constraint needs a public parameterless constructor, which both data-center
        /// classes here declare. Adding to allDataCenters is what enrolls the instance in the Init
        /// and OnRelease loops.
        /// </summary>
        private T CreateDataCenter<T>() where T : CaltariaDataCenterEnable, new()
        {
            var dataCenter = new T();
            allDataCenters.Add(dataCenter);
            return dataCenter;
        }
    }

    /// <summary>
    /// Stores open-server activity state: a name and points that arrive by notification, plus
    /// config and status lists that callers set directly.
    /// </summary>
    public class OpenServerActivityDataCener : CaltariaDataCenterEnable
    {
        /// <summary>
        /// Set only by the activity notification; null until the first one arrives.
        /// </summary>
        private string openServerActivityName;
        /// <summary>
        /// Supplied by SetActivityData. The points notification writes into this object in place.
        /// </summary>
        private OpenServerActivitySeverData openServerActivityServerData;
        /// <summary>
        /// This and the following lists are stored and returned by reference; each is null until
        /// its setter runs.
        /// </summary>
        private List<ToperateactivityActivityopen4Proto> dayConfigs;
        private List<ToperateactivityActivitycondition4Proto> conditionConfigs;
        private List<StartUpRecordStatus> startUpRecordList;
        private List<StartUpTypeStatus> startUpTypeList;

        public OpenServerActivityDataCener()
        {
        }

        /// <summary>
        /// Subscribes the two handlers. UnregisterEvents removes them using the same names and
        /// method groups.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyStartUpActivityChanged>("OnDataNotifyStartUpActivityChanged",
                OnDataNotifyStartUpActivityChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyStartUpPointsInfoChangeChanged>(
                "OnDataNotifyStartUpPointsInfoChangeChanged", OnDataNotifyStartUpPointsInfoChangeChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyStartUpActivityChanged>(
                "OnDataNotifyStartUpActivityChanged", OnDataNotifyStartUpActivityChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyStartUpPointsInfoChangeChanged>(
                "OnDataNotifyStartUpPointsInfoChangeChanged", OnDataNotifyStartUpPointsInfoChangeChanged);
        }

        /// <summary>
        /// Replaces the name with the notified value, then sends OnServerActivityNameChanged only
        /// if a listener exists.
        /// </summary>
        private void OnDataNotifyStartUpActivityChanged(DataNotifyStartUpActivityChanged notify)
        {
            openServerActivityName = notify.activityName;
            if (CaltariaUnityEventManager.CheckListener("OnServerActivityNameChanged"))
            {
                CaltariaUnityEventManager.Send("OnServerActivityNameChanged");
            }
        }

        /// <summary>
        /// Ignored when activitySeq is 0. Otherwise it writes currentStartUpPoints into the object
        /// given to SetActivityData, so SetActivityData must have run first. Anyone holding that
        /// object sees the new point value.
        /// </summary>
        private void OnDataNotifyStartUpPointsInfoChangeChanged(DataNotifyStartUpPointsInfoChangeChanged notify)
        {
            if (notify.activitySeq != 0)
            {
                openServerActivityServerData.point = notify.currentStartUpPoints;
                if (CaltariaUnityEventManager.CheckListener("OnServerOpenPointChanged"))
                {
                    CaltariaUnityEventManager.Send("OnServerOpenPointChanged");
                }
            }
        }

        public string GetActivityName()
        {
            return openServerActivityName;
        }

        /// <summary>
        /// Stores the caller's object itself, so later point updates change the caller's copy too.
        /// </summary>
        public void SetActivityData(OpenServerActivitySeverData data)
        {
            openServerActivityServerData = data;
        }

        public OpenServerActivitySeverData GetActivityData()
        {
            return openServerActivityServerData;
        }

        /// <summary>
        /// Stores the list reference as given. GetDayConfigs returns that same reference.
        /// </summary>
        public void SetDayConfigs(List<ToperateactivityActivityopen4Proto> list)
        {
            dayConfigs = list;
        }

        public List<ToperateactivityActivityopen4Proto> GetDayConfigs()
        {
            return dayConfigs;
        }

        /// <summary>
        /// Stores the list reference as given; GetConditionConfigs returns it unchanged.
        /// </summary>
        public void SetConditionConfigs(List<ToperateactivityActivitycondition4Proto> list)
        {
            conditionConfigs = list;
        }

        public List<ToperateactivityActivitycondition4Proto> GetConditionConfigs()
        {
            return conditionConfigs;
        }

        /// <summary>
        /// Stores the list reference; GetStartUpRecordList returns it unchanged.
        /// </summary>
        public void SetStartUpRecordList(List<StartUpRecordStatus> list)
        {
            startUpRecordList = list;
        }

        public List<StartUpRecordStatus> GetStartUpRecordList()
        {
            return startUpRecordList;
        }

        /// <summary>
        /// Stores the list reference; GetStartUpTypeList returns it unchanged.
        /// </summary>
        public void SetStartUpTypeList(List<StartUpTypeStatus> list)
        {
            startUpTypeList = list;
        }

        public List<StartUpTypeStatus> GetStartUpTypeList()
        {
            return startUpTypeList;
        }
    }
}
