/*
 * Bundles one int zone id and 249 references to objects whose type names end in 4ProtoArray into a
 * single protobuf-net message contract named DbbeansConfig4Proto, so the whole set can be handed
 * around as one object. The class is also marked Serializable, so .NET runtime serialization can
 * copy it field by field. It implements protobuf-net's IExtensible, and the extension holder that
 * interface works with is kept in the last field. None of the fields has an initializer, so until
 * something assigns them a new instance holds zone id 0 and a null in every reference.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"DbbeansConfig4Proto")]
    public partial class DbbeansConfig4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int cannot be null, so a reader cannot tell a zone id that was never set from one
        /// explicitly set to 0 by looking at this field alone.
        /// </summary>
        private int _zoneId;
        /// <summary>
        /// Each field from here through _tuser4ZoneserverGameroleinfoArray follows one naming
        /// pattern: drop the leading underscore, upper-case the first letter and put 4Proto before
        /// Array. For example, _tresGameaudioArray holds a TresGameaudio4ProtoArray. Keeping that
        /// pairing when adding an entry lets a maintainer go from field to type and back. These are
        /// reference fields, so each is null until assigned, and code reading one must allow for
        /// that.
        /// </summary>
        private TeffectstateEffectstatemap4ProtoArray _teffectstateEffectstatemapArray;
        private TlightTlight4ProtoArray _tlightTlightArray;
        private TlightTmodelinpvedialog4ProtoArray _tlightTmodelinpvedialogArray;
        private TlightTmodelintask4ProtoArray _tlightTmodelintaskArray;
        private TlightTmodelpos4ProtoArray _tlightTmodelposArray;
        /// <summary>
        /// The Tres prefix appears here and again in a second run starting at
        /// _tresBattlegoodsArray. Fields that share a prefix are not always next to each other, so
        /// find them by name rather than by position.
        /// </summary>
        private TresGameaudio4ProtoArray _tresGameaudioArray;
        private TresLevelmap4ProtoArray _tresLevelmapArray;
        /// <summary>
        /// This entry name ends in the digit 1, so appending 4ProtoArray gives
        /// Bossbossmodel14ProtoArray. The 14 is the digit 1 followed by the suffix's 4, not a
        /// number of its own, and the same holds for the 24 on the next line.
        /// </summary>
        private TtransformBossbossmodel14ProtoArray _ttransformBossbossmodel1Array;
        private TtransformBossbossmodel24ProtoArray _ttransformBossbossmodel2Array;
        private TtransformBosswindow4ProtoArray _ttransformBosswindowArray;
        private TtransformGuildboss4ProtoArray _ttransformGuildbossArray;
        private TtransformHeadview4ProtoArray _ttransformHeadviewArray;
        private TtransformPvewin4ProtoArray _ttransformPvewinArray;
        private TtransformStarcraftplunder4ProtoArray _ttransformStarcraftplunderArray;
        private TtransformTeam4ProtoArray _ttransformTeamArray;
        private TtransformTrial4ProtoArray _ttransformTrialArray;
        private TuiComponentcommon4ProtoArray _tuiComponentcommonArray;
        private TuiComponentdefineinfo4ProtoArray _tuiComponentdefineinfoArray;
        private TuiComponentdesc4ProtoArray _tuiComponentdescArray;
        private TuiFixedjumppointmapping4ProtoArray _tuiFixedjumppointmappingArray;
        private TuiResousourcepersistence4ProtoArray _tuiResousourcepersistenceArray;
        private TuiWindowinfo4ProtoArray _tuiWindowinfoArray;
        private TzidanchushoudianChushoudian4ProtoArray _tzidanchushoudianChushoudianArray;
        private TlocaleCollect4ProtoArray _tlocaleCollectArray;
        private TaiAiparameter4ProtoArray _taiAiparameterArray;
        /// <summary>
        /// This field and _tblfightGobalcfgArray share the Gobalcfg ending but have different
        /// types, TaiGobalcfg4ProtoArray and TblfightGobalcfg4ProtoArray. One cannot be assigned to
        /// the other, and code must pick the one whose prefix it needs.
        /// </summary>
        private TaiGobalcfg4ProtoArray _taiGobalcfgArray;
        private JalvovexAwardtitle4ProtoArray _jalvovexAwardtitleArray;
        private JalvovexConf4ProtoArray _jalvovexConfArray;
        private JalvovexLuckyreward4ProtoArray _jalvovexLuckyrewardArray;
        private JalvovexMatchrange4ProtoArray _jalvovexMatchrangeArray;
        private JalvovexPointaward4ProtoArray _jalvovexPointawardArray;
        private JalvovexRankawardinfo4ProtoArray _jalvovexRankawardinfoArray;
        private JalvovexRobotconf4ProtoArray _jalvovexRobotconfArray;
        private JalvovexToprankawardinfo4ProtoArray _jalvovexToprankawardinfoArray;
        private TassistantAssistant4ProtoArray _tassistantAssistantArray;
        private TassistantBaptizecost4ProtoArray _tassistantBaptizecostArray;
        private TassistantBaptizeodds4ProtoArray _tassistantBaptizeoddsArray;
        private TassistantLevel4ProtoArray _tassistantLevelArray;
        private TassistantPassiveskill4ProtoArray _tassistantPassiveskillArray;
        private TassistantPassiveskillunlock4ProtoArray _tassistantPassiveskillunlockArray;
        private TassistantQualification4ProtoArray _tassistantQualificationArray;
        private TassistantSkillgroup4ProtoArray _tassistantSkillgroupArray;
        private TassistantSkillscore4ProtoArray _tassistantSkillscoreArray;
        private TassistantStar4ProtoArray _tassistantStarArray;
        private TbackpackGiftpack4ProtoArray _tbackpackGiftpackArray;
        private TbackpackItem4ProtoArray _tbackpackItemArray;
        private TbackpackItemeffect4ProtoArray _tbackpackItemeffectArray;
        private TbackpackItemparam4ProtoArray _tbackpackItemparamArray;
        private TbaptizationAptitudesuit4ProtoArray _tbaptizationAptitudesuitArray;
        private TbaptizationAttributeweight4ProtoArray _tbaptizationAttributeweightArray;
        private TbaptizationBaptizeaptitude4ProtoArray _tbaptizationBaptizeaptitudeArray;
        private TbasetaskBasetask4ProtoArray _tbasetaskBasetaskArray;
        private TbasetaskBasetaskpoints4ProtoArray _tbasetaskBasetaskpointsArray;
        private TbasetaskBasetaskreward4ProtoArray _tbasetaskBasetaskrewardArray;
        private TbasetaskBasetasktype4ProtoArray _tbasetaskBasetasktypeArray;
        private TbasetaskNpc4ProtoArray _tbasetaskNpcArray;
        private TbeginnerTbeginner4ProtoArray _tbeginnerTbeginnerArray;
        private TblfightBossbottle4ProtoArray _tblfightBossbottleArray;
        private TblfightDamageenlarge4ProtoArray _tblfightDamageenlargeArray;
        private TblfightFightclasscfg4ProtoArray _tblfightFightclasscfgArray;
        private TblfightFightdata4ProtoArray _tblfightFightdataArray;
        private TblfightGobalcfg4ProtoArray _tblfightGobalcfgArray;
        private TblfightNpcinfo4ProtoArray _tblfightNpcinfoArray;
        private TblfightRoleinfo4ProtoArray _tblfightRoleinfoArray;
        private TblskillAnimationinfo4ProtoArray _tblskillAnimationinfoArray;
        private TblskillAnimationlength4ProtoArray _tblskillAnimationlengthArray;
        private TblskillAttackarea4ProtoArray _tblskillAttackareaArray;
        private TblskillBulletinfo4ProtoArray _tblskillBulletinfoArray;
        /// <summary>
        /// The 4 inside Effect4Bulletinfo belongs to the entry name itself. The type name still
        /// just appends 4ProtoArray, giving TblskillEffect4Bulletinfo4ProtoArray, so splitting a
        /// type name at its first 4 would cut this one in the wrong place.
        /// </summary>
        private TblskillEffect4Bulletinfo4ProtoArray _tblskillEffect4BulletinfoArray;
        private TblskillSkillfc4ProtoArray _tblskillSkillfcArray;
        private TblskillSkillinfo4ProtoArray _tblskillSkillinfoArray;
        private TblskillTargetcond4ProtoArray _tblskillTargetcondArray;
        private TblskillTargetselect4ProtoArray _tblskillTargetselectArray;
        private TblskillTrigger4ProtoArray _tblskillTriggerArray;
        private TblskillbuffBuff4ProtoArray _tblskillbuffBuffArray;
        private TblskillbuffType4ProtoArray _tblskillbuffTypeArray;
        private TblstatusActionstatusmap4ProtoArray _tblstatusActionstatusmapArray;
        private TblstatusStatuscondition4ProtoArray _tblstatusStatusconditionArray;
        private TblstatusStatusinfo4ProtoArray _tblstatusStatusinfoArray;
        private TchatChatemotion4ProtoArray _tchatChatemotionArray;
        private TchatChatsmallemotion4ProtoArray _tchatChatsmallemotionArray;
        private TcommActivereward4ProtoArray _tcommActiverewardArray;
        private TcommAttrmapping4ProtoArray _tcommAttrmappingArray;
        private TcommChannel4ProtoArray _tcommChannelArray;
        private TcommClientchangelog4ProtoArray _tcommClientchangelogArray;
        /// <summary>
        /// This field and _tcomm4ZoneserverCommconfArray near the end hold different types,
        /// Tcomm...4ProtoArray versus Tcomm4Zoneserver...4ProtoArray. Code that needs the
        /// Tcomm4Zoneserver one must read that field, not this one.
        /// </summary>
        private TcommCommconf4ProtoArray _tcommCommconfArray;
        private TcommCounter4ProtoArray _tcommCounterArray;
        private TcommErrcode4ProtoArray _tcommErrcodeArray;
        private TcommGmcommandwhitelist4ProtoArray _tcommGmcommandwhitelistArray;
        private TcommLogicsceneinfo4ProtoArray _tcommLogicsceneinfoArray;
        private TcommMechaattribute4ProtoArray _tcommMechaattributeArray;
        private TcommModuleinfo4ProtoArray _tcommModuleinfoArray;
        private TcommMoneyenumeration4ProtoArray _tcommMoneyenumerationArray;
        private TcommPlayeractivity4ProtoArray _tcommPlayeractivityArray;
        /// <summary>
        /// This config field is distinct from the two Schedulejobrecord fields,
        /// _tuser4WorldrecordSchedulejobrecordArray and _tuser4ZonerecordSchedulejobrecordArray.
        /// Those two are also separate types from each other, so all three need their own handling.
        /// </summary>
        private TcommSchedulejobconfig4ProtoArray _tcommSchedulejobconfigArray;
        private TcommanderCommanderlevel4ProtoArray _tcommanderCommanderlevelArray;
        private TcompoundCompound4ProtoArray _tcompoundCompoundArray;
        private TconstellationConstellationcrit4ProtoArray _tconstellationConstellationcritArray;
        private TconstellationConstellationlevel4ProtoArray _tconstellationConstellationlevelArray;
        private TconstellationConstellationslist4ProtoArray _tconstellationConstellationslistArray;
        private TcrossserverwarAttenuationrule4ProtoArray _tcrossserverwarAttenuationruleArray;
        private TcrossserverwarBossattribute4ProtoArray _tcrossserverwarBossattributeArray;
        private TcrossserverwarCopyreward4ProtoArray _tcrossserverwarCopyrewardArray;
        private TcrossserverwarCrossserverwar4ProtoArray _tcrossserverwarCrossserverwarArray;
        private TcrossserverwarExpreward4ProtoArray _tcrossserverwarExprewardArray;
        private TcrossserverwarGroupearnings4ProtoArray _tcrossserverwarGroupearningsArray;
        private TcrossserverwarRankreward4ProtoArray _tcrossserverwarRankrewardArray;
        private TcrossserverwarResourceoutput4ProtoArray _tcrossserverwarResourceoutputArray;
        private TcrossserverwarSpecialresource4ProtoArray _tcrossserverwarSpecialresourceArray;
        private TdatacheckSqlchecker4ProtoArray _tdatacheckSqlcheckerArray;
        private TdestroyrebelRebelforces4ProtoArray _tdestroyrebelRebelforcesArray;
        private TdestroyrebelRebelforcesactivity4ProtoArray _tdestroyrebelRebelforcesactivityArray;
        private TdestroyrebelRebelforceslevel4ProtoArray _tdestroyrebelRebelforceslevelArray;
        private TdropDrop4ProtoArray _tdropDropArray;
        private TdungeonrecoveryDungeonrecovery4ProtoArray _tdungeonrecoveryDungeonrecoveryArray;
        private TeffectsimplificationEffectsimplification4ProtoArray _teffectsimplificationEffectsimplificationArray;
        private TequipAfficxsuit4ProtoArray _tequipAfficxsuitArray;
        private TequipAffixbaptize4ProtoArray _tequipAffixbaptizeArray;
        private TequipBaptizeintervaodds4ProtoArray _tequipBaptizeintervaoddsArray;
        private TequipBaptizetype4ProtoArray _tequipBaptizetypeArray;
        private TequipEquipquality4ProtoArray _tequipEquipqualityArray;
        private TequipEquipstar4ProtoArray _tequipEquipstarArray;
        private TequipEquipuplevel4ProtoArray _tequipEquipuplevelArray;
        private TequipFailodds4ProtoArray _tequipFailoddsArray;
        private TequipResonancelevel4ProtoArray _tequipResonancelevelArray;
        private TequipResonancestarlevel4ProtoArray _tequipResonancestarlevelArray;
        private TequipTequip4ProtoArray _tequipTequipArray;
        private TexpeditionExpedition4ProtoArray _texpeditionExpeditionArray;
        private TexpeditionExpeditionsweep4ProtoArray _texpeditionExpeditionsweepArray;
        private TfccolorFccolor4ProtoArray _tfccolorFccolorArray;
        private TfirstpayFirstpay4ProtoArray _tfirstpayFirstpayArray;
        private TfriendFriend4ProtoArray _tfriendFriendArray;
        private TfriendFrienddegree4ProtoArray _tfriendFrienddegreeArray;
        private TgiftbagexchangeGiftbagexchange4ProtoArray _tgiftbagexchangeGiftbagexchangeArray;
        private TguardbaseGuardbase4ProtoArray _tguardbaseGuardbaseArray;
        private TguardbaseGuardbaserank4ProtoArray _tguardbaseGuardbaserankArray;
        private TpetPetproinfo4ProtoArray _tpetPetproinfoArray;
        private TpopularpromotionItemodds4ProtoArray _tpopularpromotionItemoddsArray;
        private TpopularpromotionShopslot4ProtoArray _tpopularpromotionShopslotArray;
        private TpveChapterlevel4ProtoArray _tpveChapterlevelArray;
        private TpveGatelevel4ProtoArray _tpveGatelevelArray;
        private TpveMaplevel4ProtoArray _tpveMaplevelArray;
        private TpveStarrequst4ProtoArray _tpveStarrequstArray;
        private TpveStation4ProtoArray _tpveStationArray;
        private TpveStationbackground4ProtoArray _tpveStationbackgroundArray;
        /// <summary>
        /// Trank, Trankedgame and Tranklist are three different prefixes whose text overlaps.
        /// Matching field or type names on the leading Trank alone would pull in all three groups.
        /// </summary>
        private TrankRank4ProtoArray _trankRankArray;
        private TrankedgameBuffconfig4ProtoArray _trankedgameBuffconfigArray;
        private TrankedgameEnergypackage4ProtoArray _trankedgameEnergypackageArray;
        private TrankedgameRankedlevel4ProtoArray _trankedgameRankedlevelArray;
        private TrankedgameTransportunit4ProtoArray _trankedgameTransportunitArray;
        private TrankedgameTrapbullet4ProtoArray _trankedgameTrapbulletArray;
        private TrankedgameTrapbulletgroup4ProtoArray _trankedgameTrapbulletgroupArray;
        private TrankedgameTrapconfig4ProtoArray _trankedgameTrapconfigArray;
        private TrankedgameTrapgroup4ProtoArray _trankedgameTrapgroupArray;
        /// <summary>
        /// _tranklistRanklistArray and _trankRankArray above hold different types despite the
        /// similar names, so they cannot stand in for each other.
        /// </summary>
        private TranklistRanklist4ProtoArray _tranklistRanklistArray;
        private TranklistWorshipreward4ProtoArray _tranklistWorshiprewardArray;
        private TrecommendcombinationRecommendcombination4ProtoArray _trecommendcombinationRecommendcombinationArray;
        private TreqsEffectreqinfo4ProtoArray _treqsEffectreqinfoArray;
        /// <summary>
        /// This is the second run of Tres-prefixed fields. _tresGameaudioArray and
        /// _tresLevelmapArray sit near the top, so code that walks every Tres field must cover both
        /// places.
        /// </summary>
        private TresBattlegoods4ProtoArray _tresBattlegoodsArray;
        private TresGoblinmap4ProtoArray _tresGoblinmapArray;
        private TresLevelinfo4ProtoArray _tresLevelinfoArray;
        private TresScenegroundbox4ProtoArray _tresScenegroundboxArray;
        private TrewardbackArena4ProtoArray _trewardbackArenaArray;
        private TrewardbackArmynuclei4ProtoArray _trewardbackArmynucleiArray;
        private TrewardbackColosseum4ProtoArray _trewardbackColosseumArray;
        private TrewardbackEnergyguardian4ProtoArray _trewardbackEnergyguardianArray;
        private TrewardbackHostagerescue4ProtoArray _trewardbackHostagerescueArray;
        private TrewardbackIntrusioncarrier4ProtoArray _trewardbackIntrusioncarrierArray;
        private TrewardbackRewardtype4ProtoArray _trewardbackRewardtypeArray;
        private TrewardsystemEnergydiamonds4ProtoArray _trewardsystemEnergydiamondsArray;
        private TrewardsystemFightvaluereward4ProtoArray _trewardsystemFightvaluerewardArray;
        private TrewardsystemLevelreward4ProtoArray _trewardsystemLevelrewardArray;
        private TrewardsystemOnlinereward4ProtoArray _trewardsystemOnlinerewardArray;
        private TrewardsystemPhysicalpowerreward4ProtoArray _trewardsystemPhysicalpowerrewardArray;
        private TrewardsystemSignin4ProtoArray _trewardsystemSigninArray;
        private TrewardsystemSignindayreward4ProtoArray _trewardsystemSignindayrewardArray;
        /// <summary>
        /// The Trobot fields stop at _trobotStarupArray, and the Trobotranking fields that follow
        /// are a separate prefix even though they begin with the same text.
        /// </summary>
        private TrobotAirobot4ProtoArray _trobotAirobotArray;
        private TrobotBattlecontrol4ProtoArray _trobotBattlecontrolArray;
        private TrobotHole4ProtoArray _trobotHoleArray;
        private TrobotLevelup4ProtoArray _trobotLevelupArray;
        private TrobotPartequpimet4ProtoArray _trobotPartequpimetArray;
        private TrobotRecommend4ProtoArray _trobotRecommendArray;
        private TrobotRobotname4ProtoArray _trobotRobotnameArray;
        private TrobotRobotnumber4ProtoArray _trobotRobotnumberArray;
        private TrobotSkill4ProtoArray _trobotSkillArray;
        private TrobotStarup4ProtoArray _trobotStarupArray;
        private TrobotrankingCompetitionranking4ProtoArray _trobotrankingCompetitionrankingArray;
        private TrobotrankingMatch4ProtoArray _trobotrankingMatchArray;
        private TrobotrankingPreselectionranking4ProtoArray _trobotrankingPreselectionrankingArray;
        private TrobotrankingRobotranking4ProtoArray _trobotrankingRobotrankingArray;
        private TrobotrankingStake4ProtoArray _trobotrankingStakeArray;
        private TroleadvancedAdvancedeffect4ProtoArray _troleadvancedAdvancedeffectArray;
        private TroleadvancedExplore4ProtoArray _troleadvancedExploreArray;
        private TroleadvancedForge4ProtoArray _troleadvancedForgeArray;
        private TroleadvancedMorion4ProtoArray _troleadvancedMorionArray;
        private TroleadvancedReformadvanced4ProtoArray _troleadvancedReformadvancedArray;
        private TroleadvancedRolepassive4ProtoArray _troleadvancedRolepassiveArray;
        private TsetName4ProtoArray _tsetNameArray;
        private TsetSet4ProtoArray _tsetSetArray;
        private TshopItembox4ProtoArray _tshopItemboxArray;
        private TshopShop4ProtoArray _tshopShopArray;
        private TshopVipstore4ProtoArray _tshopVipstoreArray;
        private TsocialMail4ProtoArray _tsocialMailArray;
        private TsocialMailattachment4ProtoArray _tsocialMailattachmentArray;
        private TsocialMailtemplate4ProtoArray _tsocialMailtemplateArray;
        private TstarcraftBasetable4ProtoArray _tstarcraftBasetableArray;
        private TtimelimitrecruitBox4ProtoArray _ttimelimitrecruitBoxArray;
        private TtimelimitrecruitOdds4ProtoArray _ttimelimitrecruitOddsArray;
        private TtimelimitrecruitShow4ProtoArray _ttimelimitrecruitShowArray;
        private TtimelimitrecruitTimesreward4ProtoArray _ttimelimitrecruitTimesrewardArray;
        /// <summary>
        /// The fields prefixed plain Tuser, running through _tuserTaiqiuserArray, are a separate
        /// type family from those prefixed Tuser4Worldrecord, Tuser4Zonerecord and
        /// Tuser4Zoneserver, even though the prefixes overlap. Selecting by the Tuser text alone
        /// would mix them.
        /// </summary>
        private TuserQuavelor4ProtoArray _tuserQuavelorArray;
        private TuserGameuser4ProtoArray _tuserGameuserArray;
        private TuserGuestinfo4ProtoArray _tuserGuestinfoArray;
        private TuserLogininfo4ProtoArray _tuserLogininfoArray;
        private TuserPwdinfo4ProtoArray _tuserPwdinfoArray;
        private TuserReginfo4ProtoArray _tuserReginfoArray;
        private TuserResetpwdlog4ProtoArray _tuserResetpwdlogArray;
        private TuserTaiqiuser4ProtoArray _tuserTaiqiuserArray;
        /// <summary>
        /// The Tuser4Worldrecord fields run contiguously from here through
        /// _tuser4WorldrecordTestrewardrecordArray. Their Zonerecord and Zoneserver counterparts
        /// sit at the very end, after the Twebadmin and Tworldconf fields.
        /// </summary>
        private Tuser4WorldrecordCodepack4ProtoArray _tuser4WorldrecordCodepackArray;
        private Tuser4WorldrecordCodepackfetchrecord4ProtoArray _tuser4WorldrecordCodepackfetchrecordArray;
        private Tuser4WorldrecordQuavelororder4ProtoArray _tuser4WorldrecordQuavelororderArray;
        private Tuser4WorldrecordQuavelorpaynotify4ProtoArray _tuser4WorldrecordQuavelorpaynotifyArray;
        private Tuser4WorldrecordIospaylog4ProtoArray _tuser4WorldrecordIospaylogArray;
        private Tuser4WorldrecordIosverifylog4ProtoArray _tuser4WorldrecordIosverifylogArray;
        private Tuser4WorldrecordOrderrecordstatus4ProtoArray _tuser4WorldrecordOrderrecordstatusArray;
        private Tuser4WorldrecordSchedulejobrecord4ProtoArray _tuser4WorldrecordSchedulejobrecordArray;
        private Tuser4WorldrecordTaiqiorder4ProtoArray _tuser4WorldrecordTaiqiorderArray;
        private Tuser4WorldrecordTaiqitransnotify4ProtoArray _tuser4WorldrecordTaiqitransnotifyArray;
        private Tuser4WorldrecordTestrewardrecord4ProtoArray _tuser4WorldrecordTestrewardrecordArray;
        /// <summary>
        /// Because the class is marked Serializable, .NET runtime serialization records fields by
        /// their names. Renaming any private field here therefore stops data written before the
        /// rename by that mechanism from mapping back onto the renamed field.
        /// </summary>
        private TwebadminActivitiesschedule4ProtoArray _twebadminActivitiesscheduleArray;
        private TwebadminClientversion4ProtoArray _twebadminClientversionArray;
        private TwebadminFullupdateversioncontrol4ProtoArray _twebadminFullupdateversioncontrolArray;
        private TwebadminGamezonehaltcontrol4ProtoArray _twebadminGamezonehaltcontrolArray;
        private TwebadminMinioniplist4ProtoArray _twebadminMinioniplistArray;
        private TwebadminMinionlist4ProtoArray _twebadminMinionlistArray;
        private TwebadminRecommandserverqueue4ProtoArray _twebadminRecommandserverqueueArray;
        private TwebadminServeronlinestatussimple4ProtoArray _twebadminServeronlinestatussimpleArray;
        private TwebadminServeronlinestatussnapshot4ProtoArray _twebadminServeronlinestatussnapshotArray;
        private TwebadminStartupactivityschedule4ProtoArray _twebadminStartupactivityscheduleArray;
        private TwebadminTbannedrecord4ProtoArray _twebadminTbannedrecordArray;
        private TwebadminToperationactionschedule4ProtoArray _twebadminToperationactionscheduleArray;
        private TwebadminToperationactiontype4ProtoArray _twebadminToperationactiontypeArray;
        private TwebadminToperationsubaction4ProtoArray _twebadminToperationsubactionArray;
        private TwebadminUpdatenotice4ProtoArray _twebadminUpdatenoticeArray;
        private TworldconfWorldconf4ProtoArray _tworldconfWorldconfArray;
        /// <summary>
        /// This is the Zoneserver-prefixed counterpart to _tcommCommconfArray. The two are distinct
        /// types, so data meant for one cannot be placed in the other.
        /// </summary>
        private Tcomm4ZoneserverCommconf4ProtoArray _tcomm4ZoneserverCommconfArray;
        /// <summary>
        /// Zonerecord here and Worldrecord in _tuser4WorldrecordSchedulejobrecordArray name two
        /// different types for what reads like the same entry. Code must use the field whose prefix
        /// matches the record it handles.
        /// </summary>
        private Tuser4ZonerecordSchedulejobrecord4ProtoArray _tuser4ZonerecordSchedulejobrecordArray;
        private Tuser4ZoneserverGameplayer4ProtoArray _tuser4ZoneserverGameplayerArray;
        private Tuser4ZoneserverGameroleinfo4ProtoArray _tuser4ZoneserverGameroleinfoArray;
        /// <summary>
        /// This is the IExtension object that protobuf-net reaches through the IExtensible
        /// interface. The library uses such an object to keep fields it reads but cannot map to a
        /// member, so they can be written back out. It starts null and stays null until something
        /// assigns it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
}
