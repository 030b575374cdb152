/*
 * Lazily builds one shared registry that maps each protobuf RPC command to the helper object that
 * creates and parses that command's request and response messages, then routes every lookup
 * through it. On first use, getMap creates one helper per game area, lets each one register its
 * commands into a shared dictionary, and also collects the helpers into an array. The four create
 * and parse methods look the command up in the dictionary and pass the call to the helper found
 * there. getCmdFromRequest works the other way, asking each helper in the array in turn whether it
 * recognises a request object. Both collections are static and built together under one lock, so
 * callers need no setup before the first call.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto
{
    /// <summary>
    /// Every member is static, so all callers in the process share one registry. An instance of
    /// this class carries no state of its own.
    /// </summary>
    public class ProtoRpcCmdHelperUtil
    {
        /// <summary>
        /// Holds every helper for the linear scan in getCmdFromRequest. Being non-null is also the
        /// flag that the build in getMap reached its end.
        /// </summary>
        static ProtoRpcCmdHelper[] protoRpcCmdHelperArr;
        /// <summary>
        /// Command-to-helper lookup used by the four create and parse methods. Stays null until
        /// getMap first runs, so code must reach it through getMap rather than reading the field
        /// directly.
        /// </summary>
        static Dictionary<TProto_Cmd, ProtoRpcCmdHelper> protoRpcCmdHelperMap = null;
        /// <summary>
        /// Guards both static collections. Only getMap takes it, so every dictionary-based lookup
        /// serialises briefly on this object even after the build is done.
        /// </summary>
        static readonly object protoRpcCmdHelperLock = new object();
        /// <summary>
        /// Builds both the map and the helper array on the first call, then returns the same map on
        /// every later call. The build runs under a lock, so the first caller pays the full
        /// cost of building every helper while other callers wait.
        /// </summary>
        static Dictionary<TProto_Cmd, ProtoRpcCmdHelper> getMap()
        {
            // The lock is taken on every call, not only during the build, so a thread can never
            // see the dictionary while another thread is still registering helpers into it.
            lock (protoRpcCmdHelperLock)
            {
            // The whole build is skipped once the array exists, so helpers are constructed at most
            // once per successful build and later calls just return the stored map.
            if (protoRpcCmdHelperArr == null)
            {
                
                // Collects the helpers so their number can size the array built at the end. The
                // dictionary alone cannot give this, because one helper may register many
                // commands.
                HashSet<ProtoRpcCmdHelper> protoRpcCmdHelperSet = new HashSet<ProtoRpcCmdHelper>();
                // The map is assigned before any helper fills it. The array check above is what
                // marks a finished build, so an unfinished one is built again.
                protoRpcCmdHelperMap = new Dictionary<TProto_Cmd, ProtoRpcCmdHelper>();
                      
                {
                    // Each block repeats the same three steps: construct the helper, let it add
                    // its own commands to the shared map, and remember it in the set. A helper for
                    // a new area needs one more block of this shape, or its commands will neither
                    // resolve by key nor be found by getCmdFromRequest.
                    task.TaskProtoRpcCmdHelper protoRpcCmdHelper = new task.TaskProtoRpcCmdHelper();
                    // The helper writes into the shared dictionary itself, so which commands map
                    // to it is decided inside the helper class and not here.
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    backpack.BackPackProtoRpcCmdHelper protoRpcCmdHelper = new backpack.BackPackProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    teamraid.TeamRaidProtoRpcCmdHelper protoRpcCmdHelper = new teamraid.TeamRaidProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    armygroup.ArmyGroupProtoRpcCmdHelper protoRpcCmdHelper = new armygroup.ArmyGroupProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    activity.ActivityProtoRpcCmdHelper protoRpcCmdHelper = new activity.ActivityProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    userinfo.UserInfoProtoRpcCmdHelper protoRpcCmdHelper = new userinfo.UserInfoProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    beginger.BegingerProtoRpcCmdHelper protoRpcCmdHelper = new beginger.BegingerProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    timelimitdiscount.TimeLimitDiscountProtoRpcCmdHelper protoRpcCmdHelper = new timelimitdiscount.TimeLimitDiscountProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    rankingseason.RankingSeasonProtoRpcCmdHelper protoRpcCmdHelper = new rankingseason.RankingSeasonProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    baptization.BaptizationProtoRpcCmdHelper protoRpcCmdHelper = new baptization.BaptizationProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    destroyrebel.DestroyRebelProtoRpcCmdHelper protoRpcCmdHelper = new destroyrebel.DestroyRebelProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    equip.EquipProtoRpcCmdHelper protoRpcCmdHelper = new equip.EquipProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    ranking.RankingProtoRpcCmdHelper protoRpcCmdHelper = new ranking.RankingProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    constellation.ConstellationProtoRpcCmdHelper protoRpcCmdHelper = new constellation.ConstellationProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    popularpromotion.PopularPromotionProtoRpcCmdHelper protoRpcCmdHelper = new popularpromotion.PopularPromotionProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    assistant.AssistantProtoRpcCmdHelper protoRpcCmdHelper = new assistant.AssistantProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    mine.MineProtoRpcCmdHelper protoRpcCmdHelper = new mine.MineProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    chat.ChatProtoRpcCmdHelper protoRpcCmdHelper = new chat.ChatProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    imbigboss.ImBigBossProtoRpcCmdHelper protoRpcCmdHelper = new imbigboss.ImBigBossProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    startup.StartUpProtoRpcCmdHelper protoRpcCmdHelper = new startup.StartUpProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    social.SocialProtoRpcCmdHelper protoRpcCmdHelper = new social.SocialProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    crud.CRUDProtoRpcCmdHelper protoRpcCmdHelper = new crud.CRUDProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    trial.TrialProtoRpcCmdHelper protoRpcCmdHelper = new trial.TrialProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    title.TitleProtoRpcCmdHelper protoRpcCmdHelper = new title.TitleProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    login.LoginProtoRpcCmdHelper protoRpcCmdHelper = new login.LoginProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    starcraft.StarCraftProtoRpcCmdHelper protoRpcCmdHelper = new starcraft.StarCraftProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    arena.ArenaProtoRpcCmdHelper protoRpcCmdHelper = new arena.ArenaProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    common.CommonProtoRpcCmdHelper protoRpcCmdHelper = new common.CommonProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    shop.ShopProtoRpcCmdHelper protoRpcCmdHelper = new shop.ShopProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    armyboss.ArmyBossProtoRpcCmdHelper protoRpcCmdHelper = new armyboss.ArmyBossProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    lottery.LotteryProtoRpcCmdHelper protoRpcCmdHelper = new lottery.LotteryProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    rewardsystem.RewardSystemProtoRpcCmdHelper protoRpcCmdHelper = new rewardsystem.RewardSystemProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    armyroast.ArmyRoastProtoRpcCmdHelper protoRpcCmdHelper = new armyroast.ArmyRoastProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    crossserverwar.CrossServerWarProtoRpcCmdHelper protoRpcCmdHelper = new crossserverwar.CrossServerWarProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    iap.IAPProtoRpcCmdHelper protoRpcCmdHelper = new iap.IAPProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    expedition.ExpeditionProtoRpcCmdHelper protoRpcCmdHelper = new expedition.ExpeditionProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    vip.VIPProtoRpcCmdHelper protoRpcCmdHelper = new vip.VIPProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    sevendaylogin.SevenDayLoginProtoRpcCmdHelper protoRpcCmdHelper = new sevendaylogin.SevenDayLoginProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    main.MainProtoRpcCmdHelper protoRpcCmdHelper = new main.MainProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    herogrow.HeroGrowProtoRpcCmdHelper protoRpcCmdHelper = new herogrow.HeroGrowProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    robot.RobotProtoRpcCmdHelper protoRpcCmdHelper = new robot.RobotProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    pve.PVEProtoRpcCmdHelper protoRpcCmdHelper = new pve.PVEProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                } 
                     {
                    guardbase.GuardBaseProtoRpcCmdHelper protoRpcCmdHelper = new guardbase.GuardBaseProtoRpcCmdHelper();
                    protoRpcCmdHelper.regProtoRpcCmdHelperMap(protoRpcCmdHelperMap);
                    protoRpcCmdHelperSet.Add(protoRpcCmdHelper);
                }

                // The array is sized from the set after all blocks have run. For example, if all
                // 43 helpers are added, the array gets length 43.
                protoRpcCmdHelperArr = new ProtoRpcCmdHelper[protoRpcCmdHelperSet.Count];
                // CopyTo fills the array in the set's enumeration order, and HashSet does not
                // promise that this matches insertion order. getCmdFromRequest therefore visits
                // helpers in that order, not in the order of the blocks above.
                protoRpcCmdHelperSet.CopyTo(protoRpcCmdHelperArr);
            }
            // Returns the same dictionary instance on every call after a successful build,
            // including calls that skipped the build.
            return protoRpcCmdHelperMap;
            }
        }
        
        /// <summary>
        /// Finds the helper registered for cmd and lets it create an empty request message. If cmd
        /// was never registered by any helper, the Dictionary indexer throws KeyNotFoundException
        /// instead of returning null.
        /// </summary>
        public static ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
        {
            // The first call from any thread triggers the full build inside getMap before this
            // lookup happens.
            return getMap()[cmd].newProtoBufRPCRequest(cmd);
        }


        /// <summary>
        /// Decodes raw request bytes into the message type that cmd's helper associates with it.
        /// The caller must know the command already; the bytes alone are not used to pick the
        /// helper.
        /// </summary>
        public static ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
        {
            return getMap()[cmd].getProtoBufRequestFrom(cmd, bytes);
        }

        /// <summary>
        /// Counterpart of getProtoBufRequestFrom for response payloads. The same helper lookup
        /// applies, and an unregistered cmd throws from the dictionary indexer.
        /// </summary>
        public static ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
        {
            return getMap()[cmd].getProtoBufResponseFrom(cmd, bytes);
        }

        /// <summary>
        /// Creates an empty response message for cmd through its registered helper. This is useful
        /// for building a reply to a request resolved by the methods above.
        /// </summary>
        public static ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
        {
            return getMap()[cmd].newProtoBufRPCResponse(cmd);
        }

        /// <summary>
        /// Maps an already-built request object back to its command by asking each helper in turn.
        /// This is the reverse of the dictionary lookup, because an object carries no key into the
        /// map.
        /// </summary>
        public static TProto_Cmd getCmdFromRequest(System.Object obj)
        {
            // Calling getMap here forces the build so that the array below exists. Its return
            // value is not needed, because only the array is used in this method.
            if (protoRpcCmdHelperArr == null)
            {
                getMap();
            }
            // This is a linear scan over every helper, so its cost grows with the number of
            // helpers rather than being a single lookup.
            for (int i = 0; i < protoRpcCmdHelperArr.Length; i++)
            {
                ProtoRpcCmdHelper protoRpcCmdHelper = protoRpcCmdHelperArr[i];
                // Each helper returns an int code. The value -2499 is treated as "this helper does
                // not recognise obj", and any other value ends the scan.
                int reslult = protoRpcCmdHelper.getCmdFromRequest(obj);
                // The first helper whose result is not -2499 wins, and later helpers are not
                // asked. For example, if the third helper returns 7, the method returns
                // (TProto_Cmd)7 without consulting the rest.
                if (reslult != -2499)
                {
                    // The C# cast from int to the enum does not check that the value is a defined
                    // TProto_Cmd member, so the helper's result is passed through as is.
                    return (TProto_Cmd)reslult;
                }
            }

            // This is reached only when every helper returned -2499, and it lets callers handle an
            // unrecognised object without an exception.
            return TProto_Cmd.COMMON_UNKNOWREQUEST;
        }
    }
}
