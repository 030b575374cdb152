/*
 * Maps game module identifiers to each other and to module objects. Module name strings map to
 * GameModuleType values, types map to module instances that are created on demand and held in a
 * static cache, and names map to display titles and to scene tables for menus. A caller usually
 * turns a name into a type with getModuleTypeByName and passes that type to getGameModule.
 * getGameModule builds the matching module on the first request and returns the same object after
 * that. The cache and the scene arrays are static and shared by every caller. Adding a module
 * means updating the name constants, both switches and the title map together.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules.common;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.gecaoshoulie.modules.mainscene;
using net.telderix.gecaoshoulie.modules.misc;
using net.telderix.gecaoshoulie.modules.shop;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules.starcraft;
using net.telderix.gecaoshoulie.modules.pve;
using net.telderix.gecaoshoulie.modules.herogrow;
using net.telderix.gecaoshoulie.modules.arena;
using net.telderix.gecaoshoulie.modules.backpack;
using net.telderix.gecaoshoulie.modules.imbigboss;
using net.telderix.gecaoshoulie.modules.equip;
using net.telderix.gecaoshoulie.modules.chat;
using net.telderix.gecaoshoulie.modules.mail;
using net.telderix.gecaoshoulie.modules.constellation;
using net.telderix.gecaoshoulie.modules.expedition;
using net.telderix.gecaoshoulie.modules.ranking;
using net.telderix.gecaoshoulie.modules.rewardsystem;
using net.telderix.gecaoshoulie.modules.trial;
using net.telderix.gecaoshoulie.modules.guardbase;
using net.telderix.gecaoshoulie.modules.armygroup;
using net.telderix.gecaoshoulie.modules.vip;
using net.telderix.gecaoshoulie.modules.armyroast;
using net.telderix.gecaoshoulie.modules.social;
using net.telderix.gecaoshoulie.modules.team;
using net.telderix.gecaoshoulie.modules.raid;
using net.telderix.gecaoshoulie.modules.armyboss;
using net.telderix.gecaoshoulie.modules.destroyrebel;
using net.telderix.gecaoshoulie.modules.lottery;
using net.telderix.gecaoshoulie.modules.title;
using net.telderix.gecaoshoulie.modules.sevendaylogin;
using net.telderix.gecaoshoulie.modules.gmadmin;
using net.telderix.gecaoshoulie.modules.task;
using net.telderix.gecaoshoulie.modules.iap;
using net.telderix.gecaoshoulie.modules.activities;
using net.telderix.gecaoshoulie.modules.userinfo;
using net.telderix.gecaoshoulie.modules.startup;
using net.telderix.gecaoshoulie.modules.baptization;
using net.telderix.gecaoshoulie.modules.rankingseason;
using net.telderix.gecaoshoulie.modules.mine;
using net.telderix.gecaoshoulie.modules.popularpromotion;
using net.telderix.gecaoshoulie.modules.assistant;
using net.telderix.gecaoshoulie.modules.crossserverwar;
using net.telderix.gecaoshoulie.modules.robot;

namespace net.telderix.gecaoshoulie.modules
{
	/// <summary>
	/// Has only static members, so no instance is ever needed. The module cache lasts for as long
	/// as the type stays loaded.
	/// </summary>
	public class GameModuleUtil
	{
		/// <summary>
		/// Each constant's value is its own suffix, e.g. moduleName_Shop is "Shop". They are const
		/// so that getModuleTypeByName can use them as case labels. They also key the title map and
		/// the scene map, so changing a value here changes all three lookups at once.
		/// </summary>
		public const string moduleName_Common = "Common" ;
		public const string moduleName_Login = "Login" ;
		public const string moduleName_MainScene = "MainScene" ;
		public const string moduleName_Misc = "Misc" ;
		public const string moduleName_Shop = "Shop" ;
		public const string moduleName_EditorTool = "EditorTool" ;
		public const string moduleName_PK = "PK" ;
		public const string moduleName_StarCraft = "StarCraft" ;
		public const string moduleName_PVE = "PVE" ;
		public const string moduleName_HeroGrow = "HeroGrow" ;
		public const string moduleName_Arena = "Arena" ;
		public const string moduleName_BackPack = "BackPack" ;
		public const string moduleName_ImBigBoss = "ImBigBoss" ;
		public const string moduleName_Equip = "Equip" ;
		public const string moduleName_Chat = "Chat" ;
		public const string moduleName_Mail = "Mail" ;
		public const string moduleName_Constellation = "Constellation" ;
		public const string moduleName_Expedition = "Expedition" ;
		public const string moduleName_Ranking = "Ranking" ;
		public const string moduleName_RewardSystem = "RewardSystem" ;
		public const string moduleName_Trial = "Trial" ;
		public const string moduleName_GuardBase = "GuardBase" ;
		public const string moduleName_ArmyGroup = "ArmyGroup" ;
		public const string moduleName_Vip = "Vip" ;
		public const string moduleName_ArmyRoast = "ArmyRoast" ;
		public const string moduleName_Social = "Social" ;
		public const string moduleName_Team = "Team" ;
		public const string moduleName_Raid = "Raid" ;
		public const string moduleName_ArmyBoss = "ArmyBoss" ;
		public const string moduleName_DestroyRebel = "DestroyRebel" ;
		public const string moduleName_Lottery = "Lottery" ;
		public const string moduleName_Title = "Title" ;
		public const string moduleName_SevenDayLogin = "SevenDayLogin" ;
		public const string moduleName_GmAdmin = "GmAdmin" ;
		public const string moduleName_Task = "Task" ;
		public const string moduleName_IAP = "IAP" ;
		public const string moduleName_Activities = "Activities" ;
		public const string moduleName_UserInfo = "UserInfo" ;
		public const string moduleName_StartUp = "StartUp" ;
		public const string moduleName_Baptization = "Baptization" ;
		public const string moduleName_RankingSeason = "RankingSeason" ;
		public const string moduleName_Mine = "Mine" ;
        public const string moduleName_PopularPromotion = "PopularPromotion" ;
        public const string moduleName_Assistant = "Assistant" ;
        public const string moduleName_CrossServerWar = "CrossServerWar" ;
        public const string moduleName_Robot = "Robot" ;


        /// <summary>
        /// Cache of module instances keyed by the text of the GameModuleType value, such as
        /// "GM_Shop", not by the moduleName_ strings. Its keys therefore never match the keys of
        /// the title or scene maps. It is a plain Dictionary with no locking, shared by all calls.
        /// </summary>
        private static Dictionary<string, GameModule> gmDic = new  Dictionary<string, GameModule>();

		/// <summary>
		/// Each scene table holds rows of two strings: column 0 is the logic scene name and column
		/// 1 is its description. GetLength(0) gives the scene count. The comma after the last row
		/// is legal and adds no row.
		/// </summary>
		public static string[,] logicScenes4Common = {
			{"Splash","启动闪屏界面"},

		};
		public static string[,] logicScenes4Login = {
			{"Login","登录界面"},
			{"SelectZoneServer","服务区选择界面"},

		};
		public static string[,] logicScenes4MainScene = {
			{"RoleSelect","第一次进服务区的开场动画和角色选择界面"},
			{"MainScene","主场景"},

		};
		public static string[,] logicScenes4Shop = {
			{"ShopMain","商城主界面"},

		};
		public static string[,] logicScenes4PK = {
			{"PKMain","核心战斗主场景"},

		};
		/// <summary>
		/// The scene name "MainScene" also appears in the MainScene, HeroGrow and Expedition
		/// tables, so a scene name is unique only together with its module.
		/// </summary>
		public static string[,] logicScenes4PVE = {
			{"MainScene","PVE模块主界面,显示地图列表"},

		};
		/// <summary>
		/// With five rows this is the largest table: GetLength(0) returns 5 here and 1 for most of
		/// the others.
		/// </summary>
		public static string[,] logicScenes4HeroGrow = {
			{"MainScene","机甲养成主界面，显示机甲列表"},
			{"ResonateScene","机甲共鸣界面"},
			{"EnchantScene","机甲附魔界面"},
			{"ConversionScene","机甲转化界面"},
			{"ComposeScene","机甲合成界面"},

		};
		public static string[,] logicScenes4Expedition = {
			{"MainScene","星际远征界面"},

		};
		public static string[,] logicScenes4ArmyGroup = {
			{"ArmyGroupScene","军团场景"},

		};
		public static string[,] logicScenes4DestroyRebel = {
			{"DestroyRebelScene","剿灭叛军场景"},

		};
		/// <summary>
		/// Returns the single module instance for a type and creates it on first use. The text form
		/// of the enum value is the cache key, so GM_Shop is stored and found under "GM_Shop".
		/// </summary>
		public static GameModule getGameModule(GameModuleType gmt)
		{
                    // If TryGetValue finds no key, its out parameter is set to the default, so gm
                    // stays null and the switch below runs.
                    GameModule gm = null;
                    // Concatenating with a string calls the enum's ToString, which gives the
                    // member name, e.g. "GM_Login". A numeric value with no named member gives its
                    // digits instead.
                    var key = "" + gmt;
                    gmDic.TryGetValue(key, out gm);
                    // A cached instance skips the switch, so every later call for the same type
                    // gets the same object and no second module is built.
                    if (gm != null) return gm;

                    // Each case builds exactly one concrete module. A type needs a case here, or
                    // this method yields null for it.
                    switch (gmt) {
						case GameModuleType.GM_Common:
							{
							gm = new CommonGameModule ();
								break;
							}
						case GameModuleType.GM_Login:
							{
							gm = new LoginGameModule ();
								break;
							}
						case GameModuleType.GM_MainScene:
							{
							gm = new MainSceneGameModule ();
								break;
							}
						case GameModuleType.GM_Misc:
							{
							gm = new MiscGameModule ();
								break;
							}
						case GameModuleType.GM_Shop:
							{
							gm = new ShopGameModule ();
								break;
							}
						case GameModuleType.GM_EditorTool:
							{
							gm = new EditorToolGameModule ();
								break;
							}
						case GameModuleType.GM_PK:
							{
							gm = new PKGameModule ();
								break;
							}
						case GameModuleType.GM_StarCraft:
							{
							gm = new StarCraftGameModule ();
								break;
							}
						case GameModuleType.GM_PVE:
							{
							gm = new PVEGameModule ();
								break;
							}
						case GameModuleType.GM_HeroGrow:
							{
							gm = new HeroGrowGameModule ();
								break;
							}
						case GameModuleType.GM_Arena:
							{
							gm = new ArenaGameModule ();
								break;
							}
						case GameModuleType.GM_BackPack:
							{
							gm = new BackPackGameModule ();
								break;
							}
						case GameModuleType.GM_ImBigBoss:
							{
							gm = new ImBigBossGameModule ();
								break;
							}
						case GameModuleType.GM_Equip:
							{
							gm = new EquipGameModule ();
								break;
							}
						case GameModuleType.GM_Chat:
							{
							gm = new ChatGameModule ();
								break;
							}
						case GameModuleType.GM_Mail:
							{
							gm = new MailGameModule ();
								break;
							}
						case GameModuleType.GM_Constellation:
							{
							gm = new ConstellationGameModule ();
								break;
							}
						case GameModuleType.GM_Expedition:
							{
							gm = new ExpeditionGameModule ();
								break;
							}
						case GameModuleType.GM_Ranking:
							{
							gm = new RankingGameModule ();
								break;
							}
						case GameModuleType.GM_RewardSystem:
							{
							gm = new RewardSystemGameModule ();
								break;
							}
						case GameModuleType.GM_Trial:
							{
							gm = new TrialGameModule ();
								break;
							}
						case GameModuleType.GM_GuardBase:
							{
							gm = new GuardBaseGameModule ();
								break;
							}
						case GameModuleType.GM_ArmyGroup:
							{
							gm = new ArmyGroupGameModule ();
								break;
							}
						case GameModuleType.GM_Vip:
							{
							gm = new VipGameModule ();
								break;
							}
						case GameModuleType.GM_ArmyRoast:
							{
							gm = new ArmyRoastGameModule ();
								break;
							}
						case GameModuleType.GM_Social:
							{
							gm = new SocialGameModule ();
								break;
							}
						case GameModuleType.GM_Team:
							{
							gm = new TeamGameModule ();
								break;
							}
						case GameModuleType.GM_Raid:
							{
							gm = new RaidGameModule ();
								break;
							}
						case GameModuleType.GM_ArmyBoss:
							{
							gm = new ArmyBossGameModule ();
								break;
							}
						case GameModuleType.GM_DestroyRebel:
							{
							gm = new DestroyRebelGameModule ();
								break;
							}
						case GameModuleType.GM_Lottery:
							{
							gm = new LotteryGameModule ();
								break;
							}
						case GameModuleType.GM_Title:
							{
							gm = new TitleGameModule ();
								break;
							}
						case GameModuleType.GM_SevenDayLogin:
							{
							gm = new SevenDayLoginGameModule ();
								break;
							}
						case GameModuleType.GM_GmAdmin:
							{
							gm = new GmAdminGameModule ();
								break;
							}
						case GameModuleType.GM_Task:
							{
							gm = new TaskGameModule ();
								break;
							}
						case GameModuleType.GM_IAP:
							{
							gm = new IAPGameModule ();
								break;
							}
						case GameModuleType.GM_Activities:
							{
							gm = new ActivitiesGameModule ();
								break;
							}
						case GameModuleType.GM_UserInfo:
							{
                            gm = new UserInfoGameModule();
                            break;
                        }
						case GameModuleType.GM_StartUp:
							{
                            gm = new StartUpGameModule();
                            break;
                        }
						case GameModuleType.GM_Baptization:
							{
                            gm = new BaptizationGameModule ();
								break;
							}
						case GameModuleType.GM_RankingSeason:
							{
							gm = new RankingSeasonGameModule ();
								break;
							}
						case GameModuleType.GM_Mine:
							{
							gm = new MineGameModule ();
								break;
							}
						case GameModuleType.GM_PopularPromotion:
							{
							gm = new PopularPromotionGameModule ();
								break;
							}
						case GameModuleType.GM_Assistant:
							{
							gm = new AssistantGameModule ();
								break;
							}
						case GameModuleType.GM_CrossServerWar:
							{
							gm = new CrossServerWarGameModule ();
								break;
							}
						case GameModuleType.GM_Robot:
							{
							gm = new RobotGameModule ();
								break;
							}

						// A type with no case leaves gm null.
						default:
							break;
					}
                    // The result is stored even when it is null. The lookup above returns early
                    // only for non-null entries, so a stored null does not stop the next call from
                    // reaching the switch again, and that call also returns null.
                    gmDic[key] = gm;
                    return gm;
		}


		/// <summary>
		/// Builds a new dictionary on every call, so callers can change the returned map without
		/// affecting later calls. It is keyed by the moduleName_ constants, with a Chinese display
		/// title for each. Every one of the 46 name constants has an entry, so a lookup with any of
		/// them succeeds.
		/// </summary>
		public static Dictionary<string, string> getModuleTitlemap()
		{
			Dictionary<string, string> titleMap = new Dictionary<string, string>();

			// Keys come from the same constants that getModuleTypeByName matches, so any name
			// accepted there also finds its title here.
			titleMap[moduleName_Common]="通用公共模块";
			titleMap[moduleName_Login]="登录模块";
			titleMap[moduleName_MainScene]="主场景模块";
			titleMap[moduleName_Misc]="杂项模块";
			titleMap[moduleName_Shop]="商城模块";
			titleMap[moduleName_EditorTool]="编辑器工具模块";
			titleMap[moduleName_PK]="核心战斗模块";
			titleMap[moduleName_StarCraft]="星际争霸模块";
			titleMap[moduleName_PVE]="PVE推图模块";
			titleMap[moduleName_HeroGrow]="机甲养成";
			titleMap[moduleName_Arena]="竞技场";
			titleMap[moduleName_BackPack]="背包系统";
			titleMap[moduleName_ImBigBoss]="Boss特色玩法";
			titleMap[moduleName_Equip]="装备模块";
			titleMap[moduleName_Chat]="聊天模块";
			titleMap[moduleName_Mail]="邮件消息模块";
			titleMap[moduleName_Constellation]="星座系统";
			titleMap[moduleName_Expedition]="星际远征";
			titleMap[moduleName_Ranking]="排行榜";
			titleMap[moduleName_RewardSystem]="奖励大厅";
			titleMap[moduleName_Trial]="极限试炼";
			titleMap[moduleName_GuardBase]="守卫基地";
			titleMap[moduleName_ArmyGroup]="军团管理";
			titleMap[moduleName_Vip]="Vip特权模块";
			titleMap[moduleName_ArmyRoast]="军团烤火";
			titleMap[moduleName_Social]="社交";
			titleMap[moduleName_Team]="组队";
			titleMap[moduleName_Raid]="组队挑战";
			titleMap[moduleName_ArmyBoss]="军团boss";
			titleMap[moduleName_DestroyRebel]="剿灭叛军";
			titleMap[moduleName_Lottery]="抽卡抽装";
			titleMap[moduleName_Title]="称号";
			titleMap[moduleName_SevenDayLogin]="开服七日登录";
			titleMap[moduleName_GmAdmin]="GM命令";
			titleMap[moduleName_Task]="主线任务";
			titleMap[moduleName_IAP]="充值支付";
			titleMap[moduleName_Activities]="运营活动";
			titleMap[moduleName_UserInfo]="用户信息";

			titleMap[moduleName_StartUp]="开服活动";
			titleMap[moduleName_Baptization]="装备洗炼";
			titleMap[moduleName_RankingSeason]="排位赛";
			titleMap[moduleName_Mine]="无尽矿区";
			titleMap[moduleName_PopularPromotion]="爆款特卖";
			titleMap[moduleName_Assistant]="助手";

			titleMap[moduleName_CrossServerWar]="跨服争夺";

			titleMap[moduleName_Robot]="机器人大战";

			return titleMap;
		}
		/// <summary>
		/// Converts a module name to its enum value by exact, case-sensitive matching against the
		/// constant strings. "Shop" gives GM_Shop, while "shop", an unknown name or null all fall
		/// to the default and give GM_Common.
		/// </summary>
		public static GameModuleType getModuleTypeByName(string moduleName)
		{
			// This starting value is also the fallback result, so for the caller an unmatched name
			// looks the same as "Common".
			GameModuleType moduleType=GameModuleType.GM_Common;
			
			// The case labels are the name constants, so changing a constant's value changes which
			// input string matches it.
			switch (moduleName) {
				case moduleName_Common:
					moduleType=GameModuleType.GM_Common;
					break;
				case moduleName_Login:
					moduleType=GameModuleType.GM_Login;
					break;
				case moduleName_MainScene:
					moduleType=GameModuleType.GM_MainScene;
					break;
				case moduleName_Misc:
					moduleType=GameModuleType.GM_Misc;
					break;
				case moduleName_Shop:
					moduleType=GameModuleType.GM_Shop;
					break;
				case moduleName_EditorTool:
					moduleType=GameModuleType.GM_EditorTool;
					break;
				case moduleName_PK:
					moduleType=GameModuleType.GM_PK;
					break;
				case moduleName_StarCraft:
					moduleType=GameModuleType.GM_StarCraft;
					break;
				case moduleName_PVE:
					moduleType=GameModuleType.GM_PVE;
					break;
				case moduleName_HeroGrow:
					moduleType=GameModuleType.GM_HeroGrow;
					break;
				case moduleName_Arena:
					moduleType=GameModuleType.GM_Arena;
					break;
				case moduleName_BackPack:
					moduleType=GameModuleType.GM_BackPack;
					break;
				case moduleName_ImBigBoss:
					moduleType=GameModuleType.GM_ImBigBoss;
					break;
				case moduleName_Equip:
					moduleType=GameModuleType.GM_Equip;
					break;
				case moduleName_Chat:
					moduleType=GameModuleType.GM_Chat;
					break;
				case moduleName_Mail:
					moduleType=GameModuleType.GM_Mail;
					break;
				case moduleName_Constellation:
					moduleType=GameModuleType.GM_Constellation;
					break;
				case moduleName_Expedition:
					moduleType=GameModuleType.GM_Expedition;
					break;
				case moduleName_Ranking:
					moduleType=GameModuleType.GM_Ranking;
					break;
				case moduleName_RewardSystem:
					moduleType=GameModuleType.GM_RewardSystem;
					break;
				case moduleName_Trial:
					moduleType=GameModuleType.GM_Trial;
					break;
				case moduleName_GuardBase:
					moduleType=GameModuleType.GM_GuardBase;
					break;
				case moduleName_ArmyGroup:
					moduleType=GameModuleType.GM_ArmyGroup;
					break;
				case moduleName_Vip:
					moduleType=GameModuleType.GM_Vip;
					break;
				case moduleName_ArmyRoast:
					moduleType=GameModuleType.GM_ArmyRoast;
					break;
				case moduleName_Social:
					moduleType=GameModuleType.GM_Social;
					break;
				case moduleName_Team:
					moduleType=GameModuleType.GM_Team;
					break;
				case moduleName_Raid:
					moduleType=GameModuleType.GM_Raid;
					break;
				case moduleName_ArmyBoss:
					moduleType=GameModuleType.GM_ArmyBoss;
					break;
				case moduleName_DestroyRebel:
					moduleType=GameModuleType.GM_DestroyRebel;
					break;
				case moduleName_Lottery:
					moduleType=GameModuleType.GM_Lottery;
					break;
				case moduleName_Title:
					moduleType=GameModuleType.GM_Title;
					break;
				case moduleName_SevenDayLogin:
					moduleType=GameModuleType.GM_SevenDayLogin;
					break;
				case moduleName_GmAdmin:
					moduleType=GameModuleType.GM_GmAdmin;
					break;
				case moduleName_Task:
					moduleType=GameModuleType.GM_Task;
					break;
				case moduleName_IAP:
					moduleType=GameModuleType.GM_IAP;
					break;
				case moduleName_Activities:
					moduleType=GameModuleType.GM_Activities;
					break;
				case moduleName_UserInfo:
					moduleType=GameModuleType.GM_UserInfo;
					break;
				case moduleName_StartUp:
					moduleType=GameModuleType.GM_StartUp;
					break;
				case moduleName_Baptization:
					moduleType=GameModuleType.GM_Baptization;
					break;
				case moduleName_RankingSeason:
					moduleType=GameModuleType.GM_RankingSeason;
					break;
				case moduleName_Mine:
					moduleType=GameModuleType.GM_Mine;
					break;
				case moduleName_PopularPromotion:
					moduleType=GameModuleType.GM_PopularPromotion;
					break;
				case moduleName_Assistant:
					moduleType=GameModuleType.GM_Assistant;
					break;
				case moduleName_CrossServerWar:
					moduleType=GameModuleType.GM_CrossServerWar;
					break;
				case moduleName_Robot:
					moduleType=GameModuleType.GM_Robot;
					break;

				// No match leaves the GM_Common fallback set above.
				default:
					break;
			}


			// To get the module object, pass this result to getGameModule. For example, "Arena"
			// becomes GM_Arena, which yields an ArenaGameModule cached under "GM_Arena".
			return moduleType;
		}
		/// <summary>
		/// Builds a new map from module name to scene table, but only for the ten modules that have
		/// a table. Other names, such as "Misc", are absent, so callers need TryGetValue or
		/// ContainsKey before reading.
		/// </summary>
		public static Dictionary<string, string[,]> getAllLogicScene4Menus()
		{
			Dictionary<string, string[,]> logicSceneMap = new Dictionary<string, string[,]>();

			// The values are the static arrays themselves, not copies, so writing into an array
			// taken from this map changes the shared table for all later calls.
			logicSceneMap [moduleName_Common] = logicScenes4Common;
			logicSceneMap [moduleName_Login] = logicScenes4Login;
			logicSceneMap [moduleName_MainScene] = logicScenes4MainScene;
			logicSceneMap [moduleName_Shop] = logicScenes4Shop;
			logicSceneMap [moduleName_PK] = logicScenes4PK;
			logicSceneMap [moduleName_PVE] = logicScenes4PVE;
			logicSceneMap [moduleName_HeroGrow] = logicScenes4HeroGrow;
			logicSceneMap [moduleName_Expedition] = logicScenes4Expedition;
			logicSceneMap [moduleName_ArmyGroup] = logicScenes4ArmyGroup;
			logicSceneMap [moduleName_DestroyRebel] = logicScenes4DestroyRebel;

			return logicSceneMap;
		}
	}

}
