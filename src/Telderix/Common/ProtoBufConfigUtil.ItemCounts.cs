/*
 * Produces one pipe-delimited line of text that reports how many items each configuration section
 * of a DbbeansConfig4Proto holds. The single static method visits 383 sections in the fixed order
 * written below. For each section it reads the Count of the section's item list when the section
 * wrapper is present, or keeps 0 when the wrapper is null. It then appends a segment shaped
 * "dcp.<section>.itemCount=<n>|". All working state (the builder and one counter per section) is
 * local, so calls share nothing and each result reflects dcp as it stands at that moment.
 */
using System.Text;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.Common
{
	public partial class ProtoBufConfigUtil
	{
		//用于查看下 配置块的Item数量
		public static string showItemCountInfo (DbbeansConfig4Proto dcp)
		{
			// The builder collects every segment in one growing buffer across 766 Append calls,
			// two per section. Concatenating strings instead would copy the whole accumulated text
			// at each step. The builder is local and becomes a string only at the final return. If
			// any step throws part-way, the caller gets the exception and no partial text.
			StringBuilder sb = new StringBuilder ();
			// Every section repeats the same four steps: a counter that starts at 0, a null test
			// on the section wrapper, a Count read only inside that test, and one labelled Append.
			// Starting at 0 is what makes a section that is absent from dcp report 0 instead of
			// failing. If dcp itself is null, the member access on the next line already throws
			// NullReferenceException, before anything has been appended.
			int aiPa = 0;
			// The null test guards only the outer wrapper. Once the wrapper exists, its item list
			// (here taiAiparameterItems) is dereferenced with no check. A present wrapper holding
			// a null list therefore throws NullReferenceException and aborts the whole call, not
			// just this one segment. A non-null wrapper must always carry a non-null list.
			if (dcp.taiAiparameterArray != null) {
				// Count is read once and copied into the local, so the appended number is a
				// snapshot. Adding items to the list after this line does not change what this
				// call prints.
				aiPa = dcp.taiAiparameterArray.taiAiparameterItems.Count;
			}
			// Worked example: with 3 items in the list, this appends
			// "dcp.taiAiparameterArray.itemCount=3|", which becomes element 0 of the '|'-split
			// result. The label is a plain string literal, unrelated to the local name aiPa.
			// Renaming the proto member does not update it, so the two must be kept in step by
			// hand.
			sb.Append ("dcp.taiAiparameterArray.itemCount=" + aiPa).Append ("|");
			// Both outcomes end in a number, so the output cannot tell a missing taiGobalcfgArray
			// (null, counter stays 0) from a present one whose list is empty (Count is 0). Both
			// print "=0".
			int aiGc = 0;
			if (dcp.taiGobalcfgArray != null) {
				aiGc = dcp.taiGobalcfgArray.taiGobalcfgItems.Count;
			}
			// Concatenation formats the int as plain decimal digits with no group separators: a
			// count of 1200 prints as "1200". With counts 3 and 0 for the first two sections, the
			// text so far is
			// "dcp.taiAiparameterArray.itemCount=3|dcp.taiGobalcfgArray.itemCount=0|".
			sb.Append ("dcp.taiGobalcfgArray.itemCount=" + aiGc).Append ("|");
			// The jalvovex sections start here and run through segment index 9, eight sections at
			// indices 2 to 9. Each index depends only on how many blocks come before it. Inserting
			// or removing a block anywhere shifts every later position by one, so anything that
			// reads segments by position must change with it.
			int arenaAwardTitle = 0;
			if (dcp.jalvovexAwardtitleArray != null) {
				arenaAwardTitle = dcp.jalvovexAwardtitleArray.jalvovexAwardtitleItems.Count;
			}
			// Append returns the same builder, so the chained Append("|") writes the separator
			// straight after the count in the same buffer. The separator is written even for a
			// zero count, so every section occupies exactly one segment whether or not it is
			// present.
			sb.Append ("dcp.jalvovexAwardtitleArray.itemCount=" + arenaAwardTitle).Append ("|");
			int arenaConf = 0;
			// Only Count is read here; no element of jalvovexConfItems is looked at. The number
			// therefore says how many entries exist, not whether any of them is filled in.
			if (dcp.jalvovexConfArray != null) {
				arenaConf = dcp.jalvovexConfArray.jalvovexConfItems.Count;
			}
			sb.Append ("dcp.jalvovexConfArray.itemCount=" + arenaConf).Append ("|");
			int arenaLucky = 0;
			if (dcp.jalvovexLuckyrewardArray != null) {
				arenaLucky = dcp.jalvovexLuckyrewardArray.jalvovexLuckyrewardItems.Count;
			}
			sb.Append ("dcp.jalvovexLuckyrewardArray.itemCount=" + arenaLucky).Append ("|");
			int arenaMatch = 0;
			if (dcp.jalvovexMatchrangeArray != null) {
				arenaMatch = dcp.jalvovexMatchrangeArray.jalvovexMatchrangeItems.Count;
			}
			sb.Append ("dcp.jalvovexMatchrangeArray.itemCount=" + arenaMatch).Append ("|");
			// Worked example at index 6: a jalvovexPointawardArray holding 12 items appends
			// "dcp.jalvovexPointawardArray.itemCount=12|". A null jalvovexPointawardArray appends
			// "dcp.jalvovexPointawardArray.itemCount=0|" instead.
			int arenaPoint = 0;
			if (dcp.jalvovexPointawardArray != null) {
				arenaPoint = dcp.jalvovexPointawardArray.jalvovexPointawardItems.Count;
			}
			sb.Append ("dcp.jalvovexPointawardArray.itemCount=" + arenaPoint).Append ("|");
			int arenaRankAwardInfo = 0;
			if (dcp.jalvovexRankawardinfoArray != null) {
				arenaRankAwardInfo = dcp.jalvovexRankawardinfoArray.jalvovexRankawardinfoItems.Count;
			}
			sb.Append ("dcp.jalvovexRankawardinfoArray.itemCount=" + arenaRankAwardInfo).Append ("|");
			int arenaRobotConf = 0;
			if (dcp.jalvovexRobotconfArray != null) {
				arenaRobotConf = dcp.jalvovexRobotconfArray.jalvovexRobotconfItems.Count;
			}
			sb.Append ("dcp.jalvovexRobotconfArray.itemCount=" + arenaRobotConf).Append ("|");
			// Last jalvovex section, at segment index 9. The tassistant sections follow straight
			// after it.
			int arenaTopRankAwardInfo = 0;
			if (dcp.jalvovexToprankawardinfoArray != null) {
				arenaTopRankAwardInfo = dcp.jalvovexToprankawardinfoArray.jalvovexToprankawardinfoItems.Count;
			}
			sb.Append ("dcp.jalvovexToprankawardinfoArray.itemCount=" + arenaTopRankAwardInfo).Append ("|");
			// Ten tassistant sections start here and fill segment indices 10 to 19. Their labels
			// share the prefix "dcp.tassistant". To reach one of them by name, compare the whole
			// label up to '=' rather than a prefix.
			int assistantAssistant = 0;
			if (dcp.tassistantAssistantArray != null) {
				assistantAssistant = dcp.tassistantAssistantArray.tassistantAssistantItems.Count;
			}
			sb.Append ("dcp.tassistantAssistantArray.itemCount=" + assistantAssistant).Append ("|");
			// For tassistantBaptizecostArray the same rule holds as for every section: a null
			// wrapper gives 0. A present wrapper requires tassistantBaptizecostItems to be
			// non-null, otherwise the whole call throws.
			int assistantBaptizeCost = 0;
			if (dcp.tassistantBaptizecostArray != null) {
				assistantBaptizeCost = dcp.tassistantBaptizecostArray.tassistantBaptizecostItems.Count;
			}
			sb.Append ("dcp.tassistantBaptizecostArray.itemCount=" + assistantBaptizeCost).Append ("|");
			int assistantBaptizeOdd = 0;
			if (dcp.tassistantBaptizeoddsArray != null) {
				assistantBaptizeOdd = dcp.tassistantBaptizeoddsArray.tassistantBaptizeoddsItems.Count;
			}
			sb.Append ("dcp.tassistantBaptizeoddsArray.itemCount=" + assistantBaptizeOdd).Append ("|");
			// Worked example at index 13: with 40 items in tassistantLevelItems, this block's
			// segment reads "dcp.tassistantLevelArray.itemCount=40".
			int assistantLevel = 0;
			if (dcp.tassistantLevelArray != null) {
				assistantLevel = dcp.tassistantLevelArray.tassistantLevelItems.Count;
			}
			sb.Append ("dcp.tassistantLevelArray.itemCount=" + assistantLevel).Append ("|");
			int assistantPassiveSkill = 0;
			if (dcp.tassistantPassiveskillArray != null) {
				assistantPassiveSkill = dcp.tassistantPassiveskillArray.tassistantPassiveskillItems.Count;
			}
			sb.Append ("dcp.tassistantPassiveskillArray.itemCount=" + assistantPassiveSkill).Append ("|");
			int assistantPassiveSkillUnlock = 0;
			if (dcp.tassistantPassiveskillunlockArray != null) {
				assistantPassiveSkillUnlock = dcp.tassistantPassiveskillunlockArray.tassistantPassiveskillunlockItems.Count;
			}
			sb.Append ("dcp.tassistantPassiveskillunlockArray.itemCount=" + assistantPassiveSkillUnlock).Append ("|");
			int assistantQualification = 0;
			if (dcp.tassistantQualificationArray != null) {
				assistantQualification = dcp.tassistantQualificationArray.tassistantQualificationItems.Count;
			}
			sb.Append ("dcp.tassistantQualificationArray.itemCount=" + assistantQualification).Append ("|");
			int assistantSkillGroup = 0;
			if (dcp.tassistantSkillgroupArray != null) {
				assistantSkillGroup = dcp.tassistantSkillgroupArray.tassistantSkillgroupItems.Count;
			}
			sb.Append ("dcp.tassistantSkillgroupArray.itemCount=" + assistantSkillGroup).Append ("|");
			int assistantSkillScore = 0;
			if (dcp.tassistantSkillscoreArray != null) {
				assistantSkillScore = dcp.tassistantSkillscoreArray.tassistantSkillscoreItems.Count;
			}
			sb.Append ("dcp.tassistantSkillscoreArray.itemCount=" + assistantSkillScore).Append ("|");
			// tassistantStarArray is the tenth and last tassistant section, at index 19. Index 20
			// begins the tbackpack group below.
			int assistantStar = 0;
			if (dcp.tassistantStarArray != null) {
				assistantStar = dcp.tassistantStarArray.tassistantStarItems.Count;
			}
			sb.Append ("dcp.tassistantStarArray.itemCount=" + assistantStar).Append ("|");
			// Four tbackpack sections start here at indices 20 to 23, followed by three
			// tbaptization sections at 24 to 26.
			int backPackGiftPack = 0;
			if (dcp.tbackpackGiftpackArray != null) {
				backPackGiftPack = dcp.tbackpackGiftpackArray.tbackpackGiftpackItems.Count;
			}
			sb.Append ("dcp.tbackpackGiftpackArray.itemCount=" + backPackGiftPack).Append ("|");
			// The counter's local name here differs in letter case from the others around it.
			// Local names never reach the output, and only the literal in the Append decides what
			// the segment says.
			int backpackitem = 0;
			if (dcp.tbackpackItemArray != null) {
				backpackitem = dcp.tbackpackItemArray.tbackpackItemItems.Count;
			}
			sb.Append ("dcp.tbackpackItemArray.itemCount=" + backpackitem).Append ("|");
			int backpackItemEffect = 0;
			if (dcp.tbackpackItemeffectArray != null) {
				backpackItemEffect = dcp.tbackpackItemeffectArray.tbackpackItemeffectItems.Count;
			}
			sb.Append ("dcp.tbackpackItemeffectArray.itemCount=" + backpackItemEffect).Append ("|");
			int backpackItemParam = 0;
			if (dcp.tbackpackItemparamArray != null) {
				backpackItemParam = dcp.tbackpackItemparamArray.tbackpackItemparamItems.Count;
			}
			sb.Append ("dcp.tbackpackItemparamArray.itemCount=" + backpackItemParam).Append ("|");
			// tbaptization sections begin at index 24. Each reads only the Count of its own
			// wrapper's list, so the order among them matters only for segment positions, not for
			// the values.
			int baptizationAptitudeSuit = 0;
			if (dcp.tbaptizationAptitudesuitArray != null) {
				baptizationAptitudeSuit = dcp.tbaptizationAptitudesuitArray.tbaptizationAptitudesuitItems.Count;
			}
			sb.Append ("dcp.tbaptizationAptitudesuitArray.itemCount=" + baptizationAptitudeSuit).Append ("|");
			int baptizationAttributeweight = 0;
			if (dcp.tbaptizationAttributeweightArray != null) {
				baptizationAttributeweight = dcp.tbaptizationAttributeweightArray.tbaptizationAttributeweightItems.Count;
			}
			sb.Append ("dcp.tbaptizationAttributeweightArray.itemCount=" + baptizationAttributeweight).Append ("|");
			int baptization = 0;
			if (dcp.tbaptizationBaptizeaptitudeArray != null) {
				baptization = dcp.tbaptizationBaptizeaptitudeArray.tbaptizationBaptizeaptitudeItems.Count;
			}
			sb.Append ("dcp.tbaptizationBaptizeaptitudeArray.itemCount=" + baptization).Append ("|");
			// Five tbasetask sections fill indices 27 to 31. They are followed by the single
			// tbeginner section at index 32.
			int basetask = 0;
			if (dcp.tbasetaskBasetaskArray != null) {
				basetask = dcp.tbasetaskBasetaskArray.tbasetaskBasetaskItems.Count;
			}
			sb.Append ("dcp.tbasetaskBasetaskArray.itemCount=" + basetask).Append ("|");
			int basetaskpPoints = 0;
			if (dcp.tbasetaskBasetaskpointsArray != null) {
				basetaskpPoints = dcp.tbasetaskBasetaskpointsArray.tbasetaskBasetaskpointsItems.Count;
			}
			sb.Append ("dcp.tbasetaskBasetaskpointsArray.itemCount=" + basetaskpPoints).Append ("|");
			int basetaskReward = 0;
			if (dcp.tbasetaskBasetaskrewardArray != null) {
				basetaskReward = dcp.tbasetaskBasetaskrewardArray.tbasetaskBasetaskrewardItems.Count;
			}
			sb.Append ("dcp.tbasetaskBasetaskrewardArray.itemCount=" + basetaskReward).Append ("|");
			int baseTaskType = 0;
			if (dcp.tbasetaskBasetasktypeArray != null) {
				baseTaskType = dcp.tbasetaskBasetasktypeArray.tbasetaskBasetasktypeItems.Count;
			}
			sb.Append ("dcp.tbasetaskBasetasktypeArray.itemCount=" + baseTaskType).Append ("|");
			int baseTaskNpc = 0;
			if (dcp.tbasetaskNpcArray != null) {
				baseTaskNpc = dcp.tbasetaskNpcArray.tbasetaskNpcItems.Count;
			}
			sb.Append ("dcp.tbasetaskNpcArray.itemCount=" + baseTaskNpc).Append ("|");
			// Index 32. A section with no items and a missing section look the same here too: both
			// print "dcp.tbeginnerTbeginnerArray.itemCount=0".
			int beginner = 0;
			if (dcp.tbeginnerTbeginnerArray != null) {
				beginner = dcp.tbeginnerTbeginnerArray.tbeginnerTbeginnerItems.Count;
			}
			sb.Append ("dcp.tbeginnerTbeginnerArray.itemCount=" + beginner).Append ("|");
			// Seven tblfight sections start here, at indices 33 to 39. The tblskill group begins
			// at 40.
			int bossbottle = 0;
			if (dcp.tblfightBossbottleArray != null) {
				bossbottle = dcp.tblfightBossbottleArray.tblfightBossbottleItems.Count;
			}
			sb.Append ("dcp.tblfightBossbottleArray.itemCount=" + bossbottle).Append ("|");
			int blDamageEnlarge = 0;
			if (dcp.tblfightDamageenlargeArray != null) {
				blDamageEnlarge = dcp.tblfightDamageenlargeArray.tblfightDamageenlargeItems.Count;
			}
			sb.Append ("dcp.tblfightDamageenlargeArray.itemCount=" + blDamageEnlarge).Append ("|");
			int fightClassCfg = 0;
			if (dcp.tblfightFightclasscfgArray != null) {
				fightClassCfg = dcp.tblfightFightclasscfgArray.tblfightFightclasscfgItems.Count;
			}
			sb.Append ("dcp.tblfightFightclasscfgArray.itemCount=" + fightClassCfg).Append ("|");
			int fightData = 0;
			if (dcp.tblfightFightdataArray != null) {
				fightData = dcp.tblfightFightdataArray.tblfightFightdataItems.Count;
			}
			sb.Append ("dcp.tblfightFightdataArray.itemCount=" + fightData).Append ("|");
			// tblfightGobalcfgArray (index 37) and taiGobalcfgArray (index 1) both contain
			// "Gobalcfg" in their labels. A search by substring would match both, so look a
			// section up by its full label up to '='.
			int globalCfg = 0;
			if (dcp.tblfightGobalcfgArray != null) {
				globalCfg = dcp.tblfightGobalcfgArray.tblfightGobalcfgItems.Count;
			}
			sb.Append ("dcp.tblfightGobalcfgArray.itemCount=" + globalCfg).Append ("|");
			int fightNpc = 0;
			if (dcp.tblfightNpcinfoArray != null) {
				fightNpc = dcp.tblfightNpcinfoArray.tblfightNpcinfoItems.Count;
			}
			sb.Append ("dcp.tblfightNpcinfoArray.itemCount=" + fightNpc).Append ("|");
			int fightRole = 0;
			if (dcp.tblfightRoleinfoArray != null) {
				fightRole = dcp.tblfightRoleinfoArray.tblfightRoleinfoItems.Count;
			}
			sb.Append ("dcp.tblfightRoleinfoArray.itemCount=" + fightRole).Append ("|");
			// Ten tblskill sections start here, at indices 40 to 49. The two tblskillbuff sections
			// at 50 and 51 share the "tblskill" prefix, so a prefix match on "dcp.tblskill" picks
			// up twelve segments, not ten.
			int skillAniminfo =0;
			if (dcp.tblskillAnimationinfoArray != null) {
				skillAniminfo = dcp.tblskillAnimationinfoArray.tblskillAnimationinfoItems.Count;
			}
			sb.Append ("dcp.tblskillAnimationinfoArray.itemCount=" + skillAniminfo).Append ("|");
			int skillAnimationlength = 0;
			if (dcp.tblskillAnimationlengthArray != null) {
				skillAnimationlength = dcp.tblskillAnimationlengthArray.tblskillAnimationlengthItems.Count;
			}
			sb.Append ("dcp.tblskillAnimationlengthArray.itemCount=" + skillAnimationlength).Append ("|");
			int skillAttackArea = 0;
			if (dcp.tblskillAttackareaArray != null) {
				skillAttackArea = dcp.tblskillAttackareaArray.tblskillAttackareaItems.Count;
			}
			sb.Append ("dcp.tblskillAttackareaArray.itemCount=" + skillAttackArea).Append ("|");
			int skillBulletInfo = 0;
			if (dcp.tblskillBulletinfoArray != null) {
				skillBulletInfo = dcp.tblskillBulletinfoArray.tblskillBulletinfoItems.Count;
			}
			sb.Append ("dcp.tblskillBulletinfoArray.itemCount=" + skillBulletInfo).Append ("|");
			// This label contains the digit 4 inside the section name (index 44). A reader must
			// take the count from the text after '=', not from the first digits in the segment.
			int skillEffect4Blt = 0;
			if (dcp.tblskillEffect4BulletinfoArray != null) {
				skillEffect4Blt = dcp.tblskillEffect4BulletinfoArray.tblskillEffect4BulletinfoItems.Count;
			}
			sb.Append ("dcp.tblskillEffect4BulletinfoArray.itemCount=" + skillEffect4Blt).Append ("|");
			int skillSkillfc = 0;
			if (dcp.tblskillSkillfcArray != null) {
				skillSkillfc = dcp.tblskillSkillfcArray.tblskillSkillfcItems.Count;
			}
			sb.Append ("dcp.tblskillSkillfcArray.itemCount=" + skillSkillfc).Append ("|");
			int skillSkillinfo = 0;
			if (dcp.tblskillSkillinfoArray != null) {
				skillSkillinfo = dcp.tblskillSkillinfoArray.tblskillSkillinfoItems.Count;
			}
			sb.Append ("dcp.tblskillSkillinfoArray.itemCount=" + skillSkillinfo).Append ("|");
			int skillTargetCond = 0;
			if (dcp.tblskillTargetcondArray != null) {
				skillTargetCond = dcp.tblskillTargetcondArray.tblskillTargetcondItems.Count;
			}
			sb.Append ("dcp.tblskillTargetcondArray.itemCount=" + skillTargetCond).Append ("|");
			int skillTargetSel = 0;
			if (dcp.tblskillTargetselectArray != null) {
				skillTargetSel = dcp.tblskillTargetselectArray.tblskillTargetselectItems.Count;
			}
			sb.Append ("dcp.tblskillTargetselectArray.itemCount=" + skillTargetSel).Append ("|");
			int skillTrigger = 0;
			if (dcp.tblskillTriggerArray != null) {
				skillTrigger = dcp.tblskillTriggerArray.tblskillTriggerItems.Count;
			}
			sb.Append ("dcp.tblskillTriggerArray.itemCount=" + skillTrigger).Append ("|");
			// tblskillbuff sections sit at indices 50 and 51. The three tblstatus sections follow
			// at 52 to 54.
			int skillbuffbuff = 0;
			if (dcp.tblskillbuffBuffArray != null) {
				skillbuffbuff = dcp.tblskillbuffBuffArray.tblskillbuffBuffItems.Count;
			}
			sb.Append ("dcp.tblskillbuffBuffArray.itemCount=" + skillbuffbuff).Append ("|");
			int skillbuffType = 0;
			if (dcp.tblskillbuffTypeArray != null) {
				skillbuffType = dcp.tblskillbuffTypeArray.tblskillbuffTypeItems.Count;
			}
			sb.Append ("dcp.tblskillbuffTypeArray.itemCount=" + skillbuffType).Append ("|");
			int statusActionStatusMap = 0;
			if (dcp.tblstatusActionstatusmapArray != null) {
				statusActionStatusMap = dcp.tblstatusActionstatusmapArray.tblstatusActionstatusmapItems.Count;
			}
			sb.Append ("dcp.tblstatusActionstatusmapArray.itemCount=" + statusActionStatusMap).Append ("|");
			int statusStatuscondition = 0;
			if (dcp.tblstatusStatusconditionArray != null) {
				statusStatuscondition = dcp.tblstatusStatusconditionArray.tblstatusStatusconditionItems.Count;
			}
			sb.Append ("dcp.tblstatusStatusconditionArray.itemCount=" + statusStatuscondition).Append ("|");
			int statusStatusInfo = 0;
			if (dcp.tblstatusStatusinfoArray != null) {
				statusStatusInfo = dcp.tblstatusStatusinfoArray.tblstatusStatusinfoItems.Count;
			}
			sb.Append ("dcp.tblstatusStatusinfoArray.itemCount=" + statusStatusInfo).Append ("|");
			// Two tchat sections, at indices 55 and 56.
			int chatChatemotion = 0;
			if (dcp.tchatChatemotionArray != null) {
				chatChatemotion = dcp.tchatChatemotionArray.tchatChatemotionItems.Count;
			}
			sb.Append ("dcp.tchatChatemotionArray.itemCount=" + chatChatemotion).Append ("|");
			int chatChatsmallemotion = 0;
			if (dcp.tchatChatsmallemotionArray != null) {
				chatChatsmallemotion = dcp.tchatChatsmallemotionArray.tchatChatsmallemotionItems.Count;
			}
			sb.Append ("dcp.tchatChatsmallemotionArray.itemCount=" + chatChatsmallemotion).Append ("|");
			// Index 57. The label carries a digit inside its name, and both it and
			// tcommCommconfArray at index 62 end in "Commconf". Matching must use the complete
			// label.
			int zoneserverCommconf = 0;
			if (dcp.tcomm4ZoneserverCommconfArray != null) {
				zoneserverCommconf = dcp.tcomm4ZoneserverCommconfArray.tcomm4ZoneserverCommconfItems.Count;
			}
			sb.Append ("dcp.tcomm4ZoneserverCommconfArray.itemCount=" + zoneserverCommconf).Append ("|");
			// Fourteen tcomm sections start here, at indices 58 to 71. Because
			// tcomm4ZoneserverCommconfArray comes just before them, a prefix match on "dcp.tcomm"
			// catches fifteen segments. It also catches tcommanderCommanderlevelArray at index 72.
			int commActiveReward = 0;
			if (dcp.tcommActiverewardArray != null) {
				commActiveReward = dcp.tcommActiverewardArray.tcommActiverewardItems.Count;
			}
			sb.Append ("dcp.tcommActiverewardArray.itemCount=" + commActiveReward).Append ("|");
			int commAttrmap = 0;
			if (dcp.tcommAttrmappingArray != null) {
				commAttrmap = dcp.tcommAttrmappingArray.tcommAttrmappingItems.Count;
			}
			sb.Append ("dcp.tcommAttrmappingArray.itemCount=" + commAttrmap).Append ("|");
			int commChannel = 0;
			if (dcp.tcommChannelArray != null) {
				commChannel = dcp.tcommChannelArray.tcommChannelItems.Count;
			}
			sb.Append ("dcp.tcommChannelArray.itemCount=" + commChannel).Append ("|");
			int commClientChangLog = 0;
			if (dcp.tcommClientchangelogArray != null) {
				commClientChangLog = dcp.tcommClientchangelogArray.tcommClientchangelogItems.Count;
			}
			sb.Append ("dcp.tcommClientchangelogArray.itemCount=" + commClientChangLog).Append ("|");
			int commcCmmfonf = 0;
			if (dcp.tcommCommconfArray != null) {
				commcCmmfonf = dcp.tcommCommconfArray.tcommCommconfItems.Count;
			}
			sb.Append ("dcp.tcommCommconfArray.itemCount=" + commcCmmfonf).Append ("|");
			int commCounter = 0;
			if (dcp.tcommCounterArray != null) {
				commCounter = dcp.tcommCounterArray.tcommCounterItems.Count;
			}
			sb.Append ("dcp.tcommCounterArray.itemCount=" + commCounter).Append ("|");
			// Worked example at index 64: 250 entries in tcommErrcodeItems give
			// "dcp.tcommErrcodeArray.itemCount=250|". The number is written as-is, with no padding
			// or separators.
			int commErrcode = 0;
			if (dcp.tcommErrcodeArray != null) {
				commErrcode = dcp.tcommErrcodeArray.tcommErrcodeItems.Count;
			}
			sb.Append ("dcp.tcommErrcodeArray.itemCount=" + commErrcode).Append ("|");
			int commGmcommandwhitelist = 0;
			if (dcp.tcommGmcommandwhitelistArray != null) {
				commGmcommandwhitelist = dcp.tcommGmcommandwhitelistArray.tcommGmcommandwhitelistItems.Count;
			}
			sb.Append ("dcp.tcommGmcommandwhitelistArray.itemCount=" + commGmcommandwhitelist).Append ("|");
			int commLogicsceneinfo = 0;
			if (dcp.tcommLogicsceneinfoArray != null) {
				commLogicsceneinfo = dcp.tcommLogicsceneinfoArray.tcommLogicsceneinfoItems.Count;
			}
			sb.Append ("dcp.tcommLogicsceneinfoArray.itemCount=" + commLogicsceneinfo).Append ("|");
			int commMechaattribute = 0;
			if (dcp.tcommMechaattributeArray != null) {
				commMechaattribute = dcp.tcommMechaattributeArray.tcommMechaattributeItems.Count;
			}
			sb.Append ("dcp.tcommMechaattributeArray.itemCount=" + commMechaattribute).Append ("|");
			int commModuleinfo = 0;
			if (dcp.tcommModuleinfoArray != null) {
				commModuleinfo = dcp.tcommModuleinfoArray.tcommModuleinfoItems.Count;
			}
			sb.Append ("dcp.tcommModuleinfoArray.itemCount=" + commModuleinfo).Append ("|");
			int commMoneyenumeration = 0;
			if (dcp.tcommMoneyenumerationArray != null) {
				commMoneyenumeration = dcp.tcommMoneyenumerationArray.tcommMoneyenumerationItems.Count;
			}
			sb.Append ("dcp.tcommMoneyenumerationArray.itemCount=" + commMoneyenumeration).Append ("|");
			int commPlayeractivity = 0;
			if (dcp.tcommPlayeractivityArray != null) {
				commPlayeractivity = dcp.tcommPlayeractivityArray.tcommPlayeractivityItems.Count;
			}
			sb.Append ("dcp.tcommPlayeractivityArray.itemCount=" + commPlayeractivity).Append ("|");
			int commSchedulejobconfig = 0;
			if (dcp.tcommSchedulejobconfigArray != null) {
				commSchedulejobconfig = dcp.tcommSchedulejobconfigArray.tcommSchedulejobconfigItems.Count;
			}
			sb.Append ("dcp.tcommSchedulejobconfigArray.itemCount=" + commSchedulejobconfig).Append ("|");
			// tcommander has one section at index 72, followed by four tcompeterank sections at 73
			// to 76.
			int commanderCommanderlevel = 0;
			if (dcp.tcommanderCommanderlevelArray != null) {
				commanderCommanderlevel = dcp.tcommanderCommanderlevelArray.tcommanderCommanderlevelItems.Count;
			}
			sb.Append ("dcp.tcommanderCommanderlevelArray.itemCount=" + commanderCommanderlevel).Append ("|");
			int competerankFightValueRank = 0;
			if (dcp.tcompeterankFightvaluerankArray != null) {
				competerankFightValueRank = dcp.tcompeterankFightvaluerankArray.tcompeterankFightvaluerankItems.Count;
			}
			sb.Append ("dcp.tcompeterankFightvaluerankArray.itemCount=" + competerankFightValueRank).Append ("|");
			int compteRankFightValueReward = 0;
			if (dcp.tcompeterankFightvaluerewardArray != null) {
				compteRankFightValueReward = dcp.tcompeterankFightvaluerewardArray.tcompeterankFightvaluerewardItems.Count;
			}
			sb.Append ("dcp.tcompeterankFightvaluerewardArray.itemCount=" + compteRankFightValueReward).Append ("|");
			int competeRankLevelRank = 0;
			if (dcp.tcompeterankLevelrankArray != null) {
				competeRankLevelRank = dcp.tcompeterankLevelrankArray.tcompeterankLevelrankItems.Count;
			}
			sb.Append ("dcp.tcompeterankLevelrankArray.itemCount=" + competeRankLevelRank).Append ("|");
			int competeRankLevelReward = 0;
			if (dcp.tcompeterankLevelrewardArray != null) {
				competeRankLevelReward = dcp.tcompeterankLevelrewardArray.tcompeterankLevelrewardItems.Count;
			}
			sb.Append ("dcp.tcompeterankLevelrewardArray.itemCount=" + competeRankLevelReward).Append ("|");
			// tcompound sits at index 77. Three tconstellation sections follow at 78 to 80.
			int componund = 0;
			if (dcp.tcompoundCompoundArray != null) {
				componund = dcp.tcompoundCompoundArray.tcompoundCompoundItems.Count;
			}
			sb.Append ("dcp.tcompoundCompoundArray.itemCount=" + componund).Append ("|");
			int constellation = 0;
			if (dcp.tconstellationConstellationcritArray != null) {
				constellation = dcp.tconstellationConstellationcritArray.tconstellationConstellationcritItems.Count;
			}
			sb.Append ("dcp.tconstellationConstellationcritArray.itemCount=" + constellation).Append ("|");
			int constelLationLevel = 0;
			if (dcp.tconstellationConstellationlevelArray != null) {
				constelLationLevel = dcp.tconstellationConstellationlevelArray.tconstellationConstellationlevelItems.Count;
			}
			sb.Append ("dcp.tconstellationConstellationlevelArray.itemCount=" + constelLationLevel).Append ("|");
			int constelliTionList = 0;
			if (dcp.tconstellationConstellationslistArray != null) {
				constelliTionList = dcp.tconstellationConstellationslistArray.tconstellationConstellationslistItems.Count;
			}
			sb.Append ("dcp.tconstellationConstellationslistArray.itemCount=" + constelliTionList).Append ("|");
			// Nine tcrossserverwar sections start here, at indices 81 to 89.
			int crossServerWarAtrNatuRule = 0;
			if (dcp.tcrossserverwarAttenuationruleArray != null) {
				crossServerWarAtrNatuRule = dcp.tcrossserverwarAttenuationruleArray.tcrossserverwarAttenuationruleItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarAttenuationruleArray.itemCount=" + crossServerWarAtrNatuRule).Append ("|");
			int crossServerWarBossAttr = 0;
			if (dcp.tcrossserverwarBossattributeArray != null) {
				crossServerWarBossAttr = dcp.tcrossserverwarBossattributeArray.tcrossserverwarBossattributeItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarBossattributeArray.itemCount=" + crossServerWarBossAttr).Append ("|");
			int crossServerCopyReward = 0;
			if (dcp.tcrossserverwarCopyrewardArray != null) {
				crossServerCopyReward = dcp.tcrossserverwarCopyrewardArray.tcrossserverwarCopyrewardItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarCopyrewardArray.itemCount=" + crossServerCopyReward).Append ("|");
			int crossServerWar = 0;
			if (dcp.tcrossserverwarCrossserverwarArray != null) {
				crossServerWar = dcp.tcrossserverwarCrossserverwarArray.tcrossserverwarCrossserverwarItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarCrossserverwarArray.itemCount=" + crossServerWar).Append ("|");
			// Worked example at index 85: a null tcrossserverwarExprewardArray skips the Count
			// read entirely, and the segment is "dcp.tcrossserverwarExprewardArray.itemCount=0".
			int crossServerWarExpReward = 0;
			if (dcp.tcrossserverwarExprewardArray != null) {
				crossServerWarExpReward = dcp.tcrossserverwarExprewardArray.tcrossserverwarExprewardItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarExprewardArray.itemCount=" + crossServerWarExpReward).Append ("|");
			int crossServerGrounpEarn = 0;
			if (dcp.tcrossserverwarGroupearningsArray != null) {
				crossServerGrounpEarn = dcp.tcrossserverwarGroupearningsArray.tcrossserverwarGroupearningsItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarGroupearningsArray.itemCount=" + crossServerGrounpEarn).Append ("|");
			int crossServerWarRankRward = 0;
			if (dcp.tcrossserverwarRankrewardArray != null) {
				crossServerWarRankRward = dcp.tcrossserverwarRankrewardArray.tcrossserverwarRankrewardItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarRankrewardArray.itemCount=" + crossServerWarRankRward).Append ("|");
			int crossServerWarResOutputAward = 0;
			if (dcp.tcrossserverwarResourceoutputArray != null) {
				crossServerWarResOutputAward = dcp.tcrossserverwarResourceoutputArray.tcrossserverwarResourceoutputItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarResourceoutputArray.itemCount=" + crossServerWarResOutputAward).Append ("|");
			int crossServerWarSpcResAward = 0;
			if (dcp.tcrossserverwarSpecialresourceArray != null) {
				crossServerWarSpcResAward = dcp.tcrossserverwarSpecialresourceArray.tcrossserverwarSpecialresourceItems.Count;
			}
			sb.Append ("dcp.tcrossserverwarSpecialresourceArray.itemCount=" + crossServerWarSpcResAward).Append ("|");
			// tdatacheck sits at index 90. Three tdestroyrebel sections follow at 91 to 93.
			int datacheckSqlChecker = 0;
			if (dcp.tdatacheckSqlcheckerArray != null) {
				datacheckSqlChecker = dcp.tdatacheckSqlcheckerArray.tdatacheckSqlcheckerItems.Count;
			}
			sb.Append ("dcp.tdatacheckSqlcheckerArray.itemCount=" + datacheckSqlChecker).Append ("|");
			int destroyRebelRebelForces = 0;
			if (dcp.tdestroyrebelRebelforcesArray != null) {
				destroyRebelRebelForces = dcp.tdestroyrebelRebelforcesArray.tdestroyrebelRebelforcesItems.Count;
			}
			sb.Append ("dcp.tdestroyrebelRebelforcesArray.itemCount=" + destroyRebelRebelForces).Append ("|");
			int dromRebelForceActy = 0;
			if (dcp.tdestroyrebelRebelforcesactivityArray != null) {
				dromRebelForceActy = dcp.tdestroyrebelRebelforcesactivityArray.tdestroyrebelRebelforcesactivityItems.Count;
			}
			sb.Append ("dcp.tdestroyrebelRebelforcesactivityArray.itemCount=" + dromRebelForceActy).Append ("|");
			int destroyRebelForceLevel = 0;
			if (dcp.tdestroyrebelRebelforceslevelArray != null) {
				destroyRebelForceLevel = dcp.tdestroyrebelRebelforceslevelArray.tdestroyrebelRebelforceslevelItems.Count;
			}
			sb.Append ("dcp.tdestroyrebelRebelforceslevelArray.itemCount=" + destroyRebelForceLevel).Append ("|");
			// Index 94 begins a run of five single-section groups: tdiscountsgiftbag, tdrop,
			// tdungeonrecovery, teffectsimplification and teffectstate, at indices 94 to 98.
			int discountsGiftBag = 0;
			if (dcp.tdiscountsgiftbagTdiscountsgiftbagArray != null) {
				discountsGiftBag = dcp.tdiscountsgiftbagTdiscountsgiftbagArray.tdiscountsgiftbagTdiscountsgiftbagItems.Count;
			}
			sb.Append ("dcp.tdiscountsgiftbagTdiscountsgiftbagArray.itemCount=" + discountsGiftBag).Append ("|");
			// Worked length at index 95: the label "dcp.tdropDropArray.itemCount=" has 29
			// characters. With a count of 45 and the separator, this segment adds 32 characters to
			// the builder.
			int drop = 0;
			if (dcp.tdropDropArray != null) {
				drop = dcp.tdropDropArray.tdropDropItems.Count;
			}
			sb.Append ("dcp.tdropDropArray.itemCount=" + drop).Append ("|");
			int dungeonRecov = 0;
			if (dcp.tdungeonrecoveryDungeonrecoveryArray != null) {
				dungeonRecov = dcp.tdungeonrecoveryDungeonrecoveryArray.tdungeonrecoveryDungeonrecoveryItems.Count;
			}
			sb.Append ("dcp.tdungeonrecoveryDungeonrecoveryArray.itemCount=" + dungeonRecov).Append ("|");
			int effectSimplication = 0;
			if (dcp.teffectsimplificationEffectsimplificationArray != null) {
				effectSimplication = dcp.teffectsimplificationEffectsimplificationArray.teffectsimplificationEffectsimplificationItems.Count;
			}
			sb.Append ("dcp.teffectsimplificationEffectsimplificationArray.itemCount=" + effectSimplication).Append ("|");
			int effectMap = 0;
			if (dcp.teffectstateEffectstatemapArray != null) {
				effectMap = dcp.teffectstateEffectstatemapArray.teffectstateEffectstatemapItems.Count;
			}
			sb.Append ("dcp.teffectstateEffectstatemapArray.itemCount=" + effectMap).Append ("|");
			// Eleven tequip sections start here, at indices 99 to 109. The last of them,
			// tequipTequipArray, repeats the group name inside the section name.
			int equipAfficxsuit = 0;
			if (dcp.tequipAfficxsuitArray != null) {
				equipAfficxsuit = dcp.tequipAfficxsuitArray.tequipAfficxsuitItems.Count;
			}
			sb.Append ("dcp.tequipAfficxsuitArray.itemCount=" + equipAfficxsuit).Append ("|");
			int equipAffixbaptize = 0;
			if (dcp.tequipAffixbaptizeArray != null) {
				equipAffixbaptize = dcp.tequipAffixbaptizeArray.tequipAffixbaptizeItems.Count;
			}
			sb.Append ("dcp.tequipAffixbaptizeArray.itemCount=" + equipAffixbaptize).Append ("|");
			int equipBaptizeintervaodds = 0;
			if (dcp.tequipBaptizeintervaoddsArray != null) {
				equipBaptizeintervaodds = dcp.tequipBaptizeintervaoddsArray.tequipBaptizeintervaoddsItems.Count;
			}
			sb.Append ("dcp.tequipBaptizeintervaoddsArray.itemCount=" + equipBaptizeintervaodds).Append ("|");
			int equipBaptizeType = 0;
			if (dcp.tequipBaptizetypeArray != null) {
				equipBaptizeType = dcp.tequipBaptizetypeArray.tequipBaptizetypeItems.Count;
			}
			sb.Append ("dcp.tequipBaptizetypeArray.itemCount=" + equipBaptizeType).Append ("|");
			int equipEquipQuality = 0;
			if (dcp.tequipEquipqualityArray != null) {
				equipEquipQuality = dcp.tequipEquipqualityArray.tequipEquipqualityItems.Count;
			}
			sb.Append ("dcp.tequipEquipqualityArray.itemCount=" + equipEquipQuality).Append ("|");
			int equipStar = 0;
			if (dcp.tequipEquipstarArray != null) {
				equipStar = dcp.tequipEquipstarArray.tequipEquipstarItems.Count;
			}
			sb.Append ("dcp.tequipEquipstarArray.itemCount=" + equipStar).Append ("|");
			int equipUplevel = 0;
			if (dcp.tequipEquipuplevelArray != null) {
				equipUplevel = dcp.tequipEquipuplevelArray.tequipEquipuplevelItems.Count;
			}
			sb.Append ("dcp.tequipEquipuplevelArray.itemCount=" + equipUplevel).Append ("|");
			int equipFailod = 0;
			if (dcp.tequipFailoddsArray != null) {
				equipFailod = dcp.tequipFailoddsArray.tequipFailoddsItems.Count;
			}
			sb.Append ("dcp.tequipFailoddsArray.itemCount=" + equipFailod).Append ("|");
			int equipResonanceLevel = 0;
			if (dcp.tequipResonancelevelArray != null) {
				equipResonanceLevel = dcp.tequipResonancelevelArray.tequipResonancelevelItems.Count;
			}
			sb.Append ("dcp.tequipResonancelevelArray.itemCount=" + equipResonanceLevel).Append ("|");
			int equipResonanceStarLevel = 0;
			if (dcp.tequipResonancestarlevelArray != null) {
				equipResonanceStarLevel = dcp.tequipResonancestarlevelArray.tequipResonancestarlevelItems.Count;
			}
			sb.Append ("dcp.tequipResonancestarlevelArray.itemCount=" + equipResonanceStarLevel).Append ("|");
			// Index 109 closes the tequip group. Two texpedition sections follow at 110 and 111.
			int tequip = 0;
			if (dcp.tequipTequipArray != null) {
				tequip = dcp.tequipTequipArray.tequipTequipItems.Count;
			}
			sb.Append ("dcp.tequipTequipArray.itemCount=" + tequip).Append ("|");
			int exPedition = 0;
			if (dcp.texpeditionExpeditionArray != null) {
				exPedition = dcp.texpeditionExpeditionArray.texpeditionExpeditionItems.Count;
			}
			sb.Append ("dcp.texpeditionExpeditionArray.itemCount=" + exPedition).Append ("|");
			int exPeditionSweep = 0;
			if (dcp.texpeditionExpeditionsweepArray != null) {
				exPeditionSweep = dcp.texpeditionExpeditionsweepArray.texpeditionExpeditionsweepItems.Count;
			}
			sb.Append ("dcp.texpeditionExpeditionsweepArray.itemCount=" + exPeditionSweep).Append ("|");
			// tfccolor and tfirstpay are single sections, at indices 112 and 113.
			int fcColor = 0;
			if (dcp.tfccolorFccolorArray != null) {
				fcColor = dcp.tfccolorFccolorArray.tfccolorFccolorItems.Count;
			}
			sb.Append ("dcp.tfccolorFccolorArray.itemCount=" + fcColor).Append ("|");
			int firstPay = 0;
			if (dcp.tfirstpayFirstpayArray != null) {
				firstPay = dcp.tfirstpayFirstpayArray.tfirstpayFirstpayItems.Count;
			}
			sb.Append ("dcp.tfirstpayFirstpayArray.itemCount=" + firstPay).Append ("|");
			// Two tfriend sections, at indices 114 and 115.
			int riend = 0;
			if (dcp.tfriendFriendArray != null) {
				riend = dcp.tfriendFriendArray.tfriendFriendItems.Count;
			}
			sb.Append ("dcp.tfriendFriendArray.itemCount=" + riend).Append ("|");
			int friendDegree = 0;
			if (dcp.tfriendFrienddegreeArray != null) {
				friendDegree = dcp.tfriendFrienddegreeArray.tfriendFrienddegreeItems.Count;
			}
			sb.Append ("dcp.tfriendFrienddegreeArray.itemCount=" + friendDegree).Append ("|");
			// tgiftbagexchange sits at index 116. Two tgroupon sections follow at 117 and 118.
			int giftBagExc = 0;
			if (dcp.tgiftbagexchangeGiftbagexchangeArray != null) {
				giftBagExc = dcp.tgiftbagexchangeGiftbagexchangeArray.tgiftbagexchangeGiftbagexchangeItems.Count;
			}
			sb.Append ("dcp.tgiftbagexchangeGiftbagexchangeArray.itemCount=" + giftBagExc).Append ("|");
			int grouponAddrecharge = 0;
			if (dcp.tgrouponAddrechargenumArray != null) {
				grouponAddrecharge = dcp.tgrouponAddrechargenumArray.tgrouponAddrechargenumItems.Count;
			}
			sb.Append ("dcp.tgrouponAddrechargenumArray.itemCount=" + grouponAddrecharge).Append ("|");
			int grouponGroupon = 0;
			if (dcp.tgrouponGrouponArray != null) {
				grouponGroupon = dcp.tgrouponGrouponArray.tgrouponGrouponItems.Count;
			}
			sb.Append ("dcp.tgrouponGrouponArray.itemCount=" + grouponGroupon).Append ("|");
			// Three tguardbase sections (119 to 121) come first, then three tguideinfo sections
			// (122 to 124).
			int guardBaseGuardBase = 0;
			if (dcp.tguardbaseGuardbaseArray != null) {
				guardBaseGuardBase = dcp.tguardbaseGuardbaseArray.tguardbaseGuardbaseItems.Count;
			}
			sb.Append ("dcp.tguardbaseGuardbaseArray.itemCount=" + guardBaseGuardBase).Append ("|");
			int guardbaseRank = 0;
			if (dcp.tguardbaseGuardbaserankArray != null) {
				guardbaseRank = dcp.tguardbaseGuardbaserankArray.tguardbaseGuardbaserankItems.Count;
			}
			sb.Append ("dcp.tguardbaseGuardbaserankArray.itemCount=" + guardbaseRank).Append ("|");
			int guardBaseScnBuff = 0;
			if (dcp.tguardbaseScenebuffArray != null) {
				guardBaseScnBuff = dcp.tguardbaseScenebuffArray.tguardbaseScenebuffItems.Count;
			}
			sb.Append ("dcp.tguardbaseScenebuffArray.itemCount=" + guardBaseScnBuff).Append ("|");
			int funcOpen = 0;
			if (dcp.tguideinfoFunctionopenArray != null) {
				funcOpen = dcp.tguideinfoFunctionopenArray.tguideinfoFunctionopenItems.Count;
			}
			sb.Append ("dcp.tguideinfoFunctionopenArray.itemCount=" + funcOpen).Append ("|");
			int guideInfoGuideinfo = 0;
			if (dcp.tguideinfoGuideinfoArray != null) {
				guideInfoGuideinfo = dcp.tguideinfoGuideinfoArray.tguideinfoGuideinfoItems.Count;
			}
			sb.Append ("dcp.tguideinfoGuideinfoArray.itemCount=" + guideInfoGuideinfo).Append ("|");
			int guideTrigger = 0;
			if (dcp.tguideinfoGuidetriggerArray != null) {
				guideTrigger = dcp.tguideinfoGuidetriggerArray.tguideinfoGuidetriggerItems.Count;
			}
			sb.Append ("dcp.tguideinfoGuidetriggerArray.itemCount=" + guideTrigger).Append ("|");
			// Seven timbigboss sections start here, at indices 125 to 131.
			int aiBossCoe = 0;
			if (dcp.timbigbossAibosscoefficientArray != null) {
				aiBossCoe = dcp.timbigbossAibosscoefficientArray.timbigbossAibosscoefficientItems.Count;
			}
			sb.Append ("dcp.timbigbossAibosscoefficientArray.itemCount=" + aiBossCoe).Append ("|");
			int bossBasicTable = 0;
			if (dcp.timbigbossBasictableArray != null) {
				bossBasicTable = dcp.timbigbossBasictableArray.timbigbossBasictableItems.Count;
			}
			sb.Append ("dcp.timbigbossBasictableArray.itemCount=" + bossBasicTable).Append ("|");
			int bossAttri = 0;
			if (dcp.timbigbossBossattributeArray != null) {
				bossAttri = dcp.timbigbossBossattributeArray.timbigbossBossattributeItems.Count;
			}
			sb.Append ("dcp.timbigbossBossattributeArray.itemCount=" + bossAttri).Append ("|");
			int bossOpen = 0;
			if (dcp.timbigbossBossopenArray != null) {
				bossOpen = dcp.timbigbossBossopenArray.timbigbossBossopenItems.Count;
			}
			sb.Append ("dcp.timbigbossBossopenArray.itemCount=" + bossOpen).Append ("|");
			int bossWin = 0;
			if (dcp.timbigbossBosswinArray != null) {
				bossWin = dcp.timbigbossBosswinArray.timbigbossBosswinItems.Count;
			}
			sb.Append ("dcp.timbigbossBosswinArray.itemCount=" + bossWin).Append ("|");
			int bossPlayerwinAtt = 0;
			if (dcp.timbigbossPlayerattributeArray != null) {
				bossPlayerwinAtt = dcp.timbigbossPlayerattributeArray.timbigbossPlayerattributeItems.Count;
			}
			sb.Append ("dcp.timbigbossPlayerattributeArray.itemCount=" + bossPlayerwinAtt).Append ("|");
			int bossRanktable = 0;
			if (dcp.timbigbossRanktableArray != null) {
				bossRanktable = dcp.timbigbossRanktableArray.timbigbossRanktableItems.Count;
			}
			sb.Append ("dcp.timbigbossRanktableArray.itemCount=" + bossRanktable).Append ("|");
			// tinvestreward and tinvitationcode are single sections, at indices 132 and 133.
			int invesTreward = 0;
			if (dcp.tinvestrewardInvestrewardArray != null) {
				invesTreward = dcp.tinvestrewardInvestrewardArray.tinvestrewardInvestrewardItems.Count;
			}
			sb.Append ("dcp.tinvestrewardInvestrewardArray.itemCount=" + invesTreward).Append ("|");
			int invitationCode = 0;
			if (dcp.tinvitationcodeInvitationcodeArray != null) {
				invitationCode = dcp.tinvitationcodeInvitationcodeArray.tinvitationcodeInvitationcodeItems.Count;
			}
			sb.Append ("dcp.tinvitationcodeInvitationcodeArray.itemCount=" + invitationCode).Append ("|");
			// Five titil sections start here, at indices 134 to 138. As everywhere, a wrapper that
			// is present must hold a non-null list, or the entire call throws.
			int titlAppinfo = 0;
			if (dcp.titilAppinfoArray != null) {
				titlAppinfo = dcp.titilAppinfoArray.titilAppinfoItems.Count;
			}
			sb.Append ("dcp.titilAppinfoArray.itemCount=" + titlAppinfo).Append ("|");
			int titilIdcinfo = 0;
			if (dcp.titilIdcinfoArray != null) {
				titilIdcinfo = dcp.titilIdcinfoArray.titilIdcinfoItems.Count;
			}
			sb.Append ("dcp.titilIdcinfoArray.itemCount=" + titilIdcinfo).Append ("|");
			int processinfo = 0;
			if (dcp.titilProcessinfoArray != null) {
				processinfo = dcp.titilProcessinfoArray.titilProcessinfoItems.Count;
			}
			sb.Append ("dcp.titilProcessinfoArray.itemCount=" + processinfo).Append ("|");
			int redisServerInfo = 0;
			if (dcp.titilRedisserverinfoArray != null) {
				redisServerInfo = dcp.titilRedisserverinfoArray.titilRedisserverinfoItems.Count;
			}
			sb.Append ("dcp.titilRedisserverinfoArray.itemCount=" + redisServerInfo).Append ("|");
			int serverInfo = 0;
			if (dcp.titilServerinfoArray != null) {
				serverInfo = dcp.titilServerinfoArray.titilServerinfoItems.Count;
			}
			sb.Append ("dcp.titilServerinfoArray.itemCount=" + serverInfo).Append ("|");
			// Twelve tlegion sections start here, at indices 139 to 150. This is one of the larger
			// groups, so editing it moves many later positions.
			int answer = 0;
			if (dcp.tlegionAnswerArray != null) {
				answer = dcp.tlegionAnswerArray.tlegionAnswerItems.Count;
			}
			sb.Append ("dcp.tlegionAnswerArray.itemCount=" + answer).Append ("|");
			int legionArmyGrounBoss = 0;
			if (dcp.tlegionArmygroupbossArray != null) {
				legionArmyGrounBoss = dcp.tlegionArmygroupbossArray.tlegionArmygroupbossItems.Count;
			}
			sb.Append ("dcp.tlegionArmygroupbossArray.itemCount=" + legionArmyGrounBoss).Append ("|");
			int legionCrystallucleus = 0;
			if (dcp.tlegionArmygroupcrystallucleusArray != null) {
				legionCrystallucleus = dcp.tlegionArmygroupcrystallucleusArray.tlegionArmygroupcrystallucleusItems.Count;
			}
			sb.Append ("dcp.tlegionArmygroupcrystallucleusArray.itemCount=" + legionCrystallucleus).Append ("|");
			int legionArmGrouMemRwad = 0;
			if (dcp.tlegionArmygroupmemberrewadArray != null) {
				legionArmGrouMemRwad = dcp.tlegionArmygroupmemberrewadArray.tlegionArmygroupmemberrewadItems.Count;
			}
			sb.Append ("dcp.tlegionArmygroupmemberrewadArray.itemCount=" + legionArmGrouMemRwad).Append ("|");
			int legionArmyGroupRankReward = 0;
			if (dcp.tlegionArmygrouprankrewardArray != null) {
				legionArmyGroupRankReward = dcp.tlegionArmygrouprankrewardArray.tlegionArmygrouprankrewardItems.Count;
			}
			sb.Append ("dcp.tlegionArmygrouprankrewardArray.itemCount=" + legionArmyGroupRankReward).Append ("|");
			int legionBaseTable = 0;
			if (dcp.tlegionBasetableArray != null) {
				legionBaseTable = dcp.tlegionBasetableArray.tlegionBasetableItems.Count;
			}
			sb.Append ("dcp.tlegionBasetableArray.itemCount=" + legionBaseTable).Append ("|");
			// Worked example at index 145: tlegionBosslevelArray with 0 items and with a null
			// wrapper both produce "dcp.tlegionBosslevelArray.itemCount=0|".
			int legionBossLevel = 0;
			if (dcp.tlegionBosslevelArray != null) {
				legionBossLevel = dcp.tlegionBosslevelArray.tlegionBosslevelItems.Count;
			}
			sb.Append ("dcp.tlegionBosslevelArray.itemCount=" + legionBossLevel).Append ("|");
			int legionDonationForm = 0;
			if (dcp.tlegionDonationformArray != null) {
				legionDonationForm = dcp.tlegionDonationformArray.tlegionDonationformItems.Count;
			}
			sb.Append ("dcp.tlegionDonationformArray.itemCount=" + legionDonationForm).Append ("|");
			int legionHealthDegree = 0;
			if (dcp.tlegionHealthdegreeArray != null) {
				legionHealthDegree = dcp.tlegionHealthdegreeArray.tlegionHealthdegreeItems.Count;
			}
			sb.Append ("dcp.tlegionHealthdegreeArray.itemCount=" + legionHealthDegree).Append ("|");
			int legionPositionChart = 0;
			if (dcp.tlegionPositionchartArray != null) {
				legionPositionChart = dcp.tlegionPositionchartArray.tlegionPositionchartItems.Count;
			}
			sb.Append ("dcp.tlegionPositionchartArray.itemCount=" + legionPositionChart).Append ("|");
			int legionQuestionBank = 0;
			if (dcp.tlegionQuestionbankArray != null) {
				legionQuestionBank = dcp.tlegionQuestionbankArray.tlegionQuestionbankItems.Count;
			}
			sb.Append ("dcp.tlegionQuestionbankArray.itemCount=" + legionQuestionBank).Append ("|");
			int legionTrain = 0;
			if (dcp.tlegionTrainArray != null) {
				legionTrain = dcp.tlegionTrainArray.tlegionTrainItems.Count;
			}
			sb.Append ("dcp.tlegionTrainArray.itemCount=" + legionTrain).Append ("|");
			// Four tlight sections start here, at indices 151 to 154.
			int light = 0;
			if (dcp.tlightTlightArray != null) {
				light = dcp.tlightTlightArray.tlightTlightItems.Count;
			}
			sb.Append ("dcp.tlightTlightArray.itemCount=" + light).Append ("|");
			int lightModelInfo = 0;
			if (dcp.tlightTmodelinpvedialogArray != null) {
				lightModelInfo = dcp.tlightTmodelinpvedialogArray.tlightTmodelinpvedialogItems.Count;
			}
			sb.Append ("dcp.tlightTmodelinpvedialogArray.itemCount=" + lightModelInfo).Append ("|");
			int lightTmodelintask = 0;
			if (dcp.tlightTmodelintaskArray != null) {
				lightTmodelintask = dcp.tlightTmodelintaskArray.tlightTmodelintaskItems.Count;
			}
			sb.Append ("dcp.tlightTmodelintaskArray.itemCount=" + lightTmodelintask).Append ("|");
			int lightModelPos = 0;
			if (dcp.tlightTmodelposArray != null) {
				lightModelPos = dcp.tlightTmodelposArray.tlightTmodelposItems.Count;
			}
			sb.Append ("dcp.tlightTmodelposArray.itemCount=" + lightModelPos).Append ("|");
			// Three tlimittest sections, at indices 155 to 157.
			int limitest = 0;
			if (dcp.tlimittestBossattributeArray != null) {
				limitest = dcp.tlimittestBossattributeArray.tlimittestBossattributeItems.Count;
			}
			sb.Append ("dcp.tlimittestBossattributeArray.itemCount=" + limitest).Append ("|");
			int limittestActivity = 0;
			if (dcp.tlimittestLimitactivityArray != null) {
				limittestActivity = dcp.tlimittestLimitactivityArray.tlimittestLimitactivityItems.Count;
			}
			sb.Append ("dcp.tlimittestLimitactivityArray.itemCount=" + limittestActivity).Append ("|");
			int limitestTest = 0;
			if (dcp.tlimittestTlimittestArray != null) {
				limitestTest = dcp.tlimittestTlimittestArray.tlimittestTlimittestItems.Count;
			}
			sb.Append ("dcp.tlimittestTlimittestArray.itemCount=" + limitestTest).Append ("|");
			// Two tloading sections sit at 158 and 159. Then come tloadingpopupwindow at 160 and
			// tloadingsevenday at 161, whose labels also begin with "dcp.tloading".
			int loading = 0;
			if (dcp.tloadingLoadingArray != null) {
				loading = dcp.tloadingLoadingArray.tloadingLoadingItems.Count;
			}
			sb.Append ("dcp.tloadingLoadingArray.itemCount=" + loading).Append ("|");
			int loadingReferRoleInfo = 0;
			if (dcp.tloadingReferroleinfoArray != null) {
				loadingReferRoleInfo = dcp.tloadingReferroleinfoArray.tloadingReferroleinfoItems.Count;
			}
			sb.Append ("dcp.tloadingReferroleinfoArray.itemCount=" + loadingReferRoleInfo).Append ("|");
			int loadingPopupWindow = 0;
			if (dcp.tloadingpopupwindowLoadingpopupwindowArray != null) {
				loadingPopupWindow = dcp.tloadingpopupwindowLoadingpopupwindowArray.tloadingpopupwindowLoadingpopupwindowItems.Count;
			}
			sb.Append ("dcp.tloadingpopupwindowLoadingpopupwindowArray.itemCount=" + loadingPopupWindow).Append ("|");
			int loadingSevenDay = 0;
			if (dcp.tloadingsevendayLoadingsevendayArray != null) {
				loadingSevenDay = dcp.tloadingsevendayLoadingsevendayArray.tloadingsevendayLoadingsevendayItems.Count;
			}
			sb.Append ("dcp.tloadingsevendayLoadingsevendayArray.itemCount=" + loadingSevenDay).Append ("|");
			// Three tlocale sections, at indices 162 to 164.
			int localeCollect = 0;
			if (dcp.tlocaleCollectArray != null) {
				localeCollect = dcp.tlocaleCollectArray.tlocaleCollectItems.Count;
			}
			sb.Append ("dcp.tlocaleCollectArray.itemCount=" + localeCollect).Append ("|");
			int localePlot = 0;
			if (dcp.tlocalePlotArray != null) {
				localePlot = dcp.tlocalePlotArray.tlocalePlotItems.Count;
			}
			sb.Append ("dcp.tlocalePlotArray.itemCount=" + localePlot).Append ("|");
			int localeZh = 0;
			if (dcp.tlocaleZhArray != null) {
				localeZh = dcp.tlocaleZhArray.tlocaleZhItems.Count;
			}
			sb.Append ("dcp.tlocaleZhArray.itemCount=" + localeZh).Append ("|");
			// Five tlottery sections start here, at indices 165 to 169.
			int itemBag = 0;
			if (dcp.tlotteryItembagArray != null) {
				itemBag = dcp.tlotteryItembagArray.tlotteryItembagItems.Count;
			}
			sb.Append ("dcp.tlotteryItembagArray.itemCount=" + itemBag).Append ("|");
			int makeEquipMent = 0;
			if (dcp.tlotteryMakeequipmentArray != null) {
				makeEquipMent = dcp.tlotteryMakeequipmentArray.tlotteryMakeequipmentItems.Count;
			}
			sb.Append ("dcp.tlotteryMakeequipmentArray.itemCount=" + makeEquipMent).Append ("|");
			int lotteryRecruit = 0;
			if (dcp.tlotteryRecruitArray != null) {
				lotteryRecruit = dcp.tlotteryRecruitArray.tlotteryRecruitItems.Count;
			}
			sb.Append ("dcp.tlotteryRecruitArray.itemCount=" + lotteryRecruit).Append ("|");
			int lotteryRecruitEquoddds = 0;
			if (dcp.tlotteryRecruitequipmentoddsArray != null) {
				lotteryRecruitEquoddds = dcp.tlotteryRecruitequipmentoddsArray.tlotteryRecruitequipmentoddsItems.Count;
			}
			sb.Append ("dcp.tlotteryRecruitequipmentoddsArray.itemCount=" + lotteryRecruitEquoddds).Append ("|");
			int lotteryRecruitMakEqpPrv = 0;
			if (dcp.tlotteryRecruitmakeequippreviewArray != null) {
				lotteryRecruitMakEqpPrv = dcp.tlotteryRecruitmakeequippreviewArray.tlotteryRecruitmakeequippreviewItems.Count;
			}
			sb.Append ("dcp.tlotteryRecruitmakeequippreviewArray.itemCount=" + lotteryRecruitMakEqpPrv).Append ("|");
			// tluckyLuckyArray is a single section, at index 170.
			int luckyLucky = 0;
			if (dcp.tluckyLuckyArray != null) {
				luckyLucky = dcp.tluckyLuckyArray.tluckyLuckyItems.Count;
			}
			sb.Append ("dcp.tluckyLuckyArray.itemCount=" + luckyLucky).Append ("|");
			// Seven tmine sections start here, at indices 171 to 177.
			int mineArrAtenuation = 0;
			if (dcp.tmineAttrattenuationArray != null) {
				mineArrAtenuation = dcp.tmineAttrattenuationArray.tmineAttrattenuationItems.Count;
			}
			sb.Append ("dcp.tmineAttrattenuationArray.itemCount=" + mineArrAtenuation).Append ("|");
			int mineInti = 0;
			if (dcp.tmineIntimacyplusArray != null) {
				mineInti = dcp.tmineIntimacyplusArray.tmineIntimacyplusItems.Count;
			}
			sb.Append ("dcp.tmineIntimacyplusArray.itemCount=" + mineInti).Append ("|");
			int mineBasic = 0;
			if (dcp.tmineMinebasicsArray != null) {
				mineBasic = dcp.tmineMinebasicsArray.tmineMinebasicsItems.Count;
			}
			sb.Append ("dcp.tmineMinebasicsArray.itemCount=" + mineBasic).Append ("|");
			int mineOpen = 0;
			if (dcp.tmineMineopenArray != null) {
				mineOpen = dcp.tmineMineopenArray.tmineMineopenItems.Count;
			}
			sb.Append ("dcp.tmineMineopenArray.itemCount=" + mineOpen).Append ("|");
			int mineYield = 0;
			if (dcp.tmineMineyieldArray != null) {
				mineYield = dcp.tmineMineyieldArray.tmineMineyieldItems.Count;
			}
			sb.Append ("dcp.tmineMineyieldArray.itemCount=" + mineYield).Append ("|");
			int mineMyster = 0;
			if (dcp.tmineMysteriousmineArray != null) {
				mineMyster = dcp.tmineMysteriousmineArray.tmineMysteriousmineItems.Count;
			}
			sb.Append ("dcp.tmineMysteriousmineArray.itemCount=" + mineMyster).Append ("|");
			int mineTransform = 0;
			if (dcp.tmineTransformationArray != null) {
				mineTransform = dcp.tmineTransformationArray.tmineTransformationItems.Count;
			}
			sb.Append ("dcp.tmineTransformationArray.itemCount=" + mineTransform).Append ("|");
			// Eight tmodel sections start here, at indices 178 to 185.
			int modelActionDesc = 0;
			if (dcp.tmodelActiondescinfoArray != null) {
				modelActionDesc = dcp.tmodelActiondescinfoArray.tmodelActiondescinfoItems.Count;
			}
			sb.Append ("dcp.tmodelActiondescinfoArray.itemCount=" + modelActionDesc).Append ("|");
			int modelActionReq = 0;
			if (dcp.tmodelActionreqinfoArray != null) {
				modelActionReq = dcp.tmodelActionreqinfoArray.tmodelActionreqinfoItems.Count;
			}
			sb.Append ("dcp.tmodelActionreqinfoArray.itemCount=" + modelActionReq).Append ("|");
			int modelCommonEffectInfo = 0;
			if (dcp.tmodelCommoneffectinfoArray != null) {
				modelCommonEffectInfo = dcp.tmodelCommoneffectinfoArray.tmodelCommoneffectinfoItems.Count;
			}
			sb.Append ("dcp.tmodelCommoneffectinfoArray.itemCount=" + modelCommonEffectInfo).Append ("|");
			int modelEffectMainInfo = 0;
			if (dcp.tmodelEffectmaininfoArray != null) {
				modelEffectMainInfo = dcp.tmodelEffectmaininfoArray.tmodelEffectmaininfoItems.Count;
			}
			sb.Append ("dcp.tmodelEffectmaininfoArray.itemCount=" + modelEffectMainInfo).Append ("|");
			int modelEffectReqDetail = 0;
			if (dcp.tmodelEffectreqdetailArray != null) {
				modelEffectReqDetail = dcp.tmodelEffectreqdetailArray.tmodelEffectreqdetailItems.Count;
			}
			sb.Append ("dcp.tmodelEffectreqdetailArray.itemCount=" + modelEffectReqDetail).Append ("|");
			int modelEffectReqInfo = 0;
			if (dcp.tmodelEffectreqinfoArray != null) {
				modelEffectReqInfo = dcp.tmodelEffectreqinfoArray.tmodelEffectreqinfoItems.Count;
			}
			sb.Append ("dcp.tmodelEffectreqinfoArray.itemCount=" + modelEffectReqInfo).Append ("|");
			int modelEffectZhanshiinfo = 0;
			if (dcp.tmodelEffectzhanshiinfoArray != null) {
				modelEffectZhanshiinfo = dcp.tmodelEffectzhanshiinfoArray.tmodelEffectzhanshiinfoItems.Count;
			}
			sb.Append ("dcp.tmodelEffectzhanshiinfoArray.itemCount=" + modelEffectZhanshiinfo).Append ("|");
			int modelNodedisplaysetting = 0;
			if (dcp.tmodelNodedisplaysettingArray != null) {
				modelNodedisplaysetting = dcp.tmodelNodedisplaysettingArray.tmodelNodedisplaysettingItems.Count;
			}
			sb.Append ("dcp.tmodelNodedisplaysettingArray.itemCount=" + modelNodedisplaysetting).Append ("|");
			// Four tmusic sections, at indices 186 to 189.
			int musicAssistantVolume = 0;
			if (dcp.tmusicAssistantvolumeArray != null) {
				musicAssistantVolume = dcp.tmusicAssistantvolumeArray.tmusicAssistantvolumeItems.Count;
			}
			sb.Append ("dcp.tmusicAssistantvolumeArray.itemCount=" + musicAssistantVolume).Append ("|");
			int music = 0;
			if (dcp.tmusicMusicArray != null) {
				music = dcp.tmusicMusicArray.tmusicMusicItems.Count;
			}
			sb.Append ("dcp.tmusicMusicArray.itemCount=" + music).Append ("|");
			int musicUi = 0;
			if (dcp.tmusicUiArray != null) {
				musicUi = dcp.tmusicUiArray.tmusicUiItems.Count;
			}
			sb.Append ("dcp.tmusicUiArray.itemCount=" + musicUi).Append ("|");
			int musicVolume = 0;
			if (dcp.tmusicVolumeArray != null) {
				musicVolume = dcp.tmusicVolumeArray.tmusicVolumeItems.Count;
			}
			sb.Append ("dcp.tmusicVolumeArray.itemCount=" + musicVolume).Append ("|");
			// Five tnewerreward sections, at indices 190 to 194.
			int newerIntegral = 0;
			if (dcp.tnewerrewardNewerintegralArray != null) {
				newerIntegral = dcp.tnewerrewardNewerintegralArray.tnewerrewardNewerintegralItems.Count;
			}
			sb.Append ("dcp.tnewerrewardNewerintegralArray.itemCount=" + newerIntegral).Append ("|");
			int newerLoadReward = 0;
			if (dcp.tnewerrewardNewerloadingrewardArray != null) {
				newerLoadReward = dcp.tnewerrewardNewerloadingrewardArray.tnewerrewardNewerloadingrewardItems.Count;
			}
			sb.Append ("dcp.tnewerrewardNewerloadingrewardArray.itemCount=" + newerLoadReward).Append ("|");
			int newerReward = 0;
			if (dcp.tnewerrewardNewerrewardArray != null) {
				newerReward = dcp.tnewerrewardNewerrewardArray.tnewerrewardNewerrewardItems.Count;
			}
			sb.Append ("dcp.tnewerrewardNewerrewardArray.itemCount=" + newerReward).Append ("|");
			int newerRewardCondition = 0;
			if (dcp.tnewerrewardNewerrewardconditionArray != null) {
				newerRewardCondition = dcp.tnewerrewardNewerrewardconditionArray.tnewerrewardNewerrewardconditionItems.Count;
			}
			sb.Append ("dcp.tnewerrewardNewerrewardconditionArray.itemCount=" + newerRewardCondition).Append ("|");
			int newerRwardOpen = 0;
			if (dcp.tnewerrewardNewerrewardopenArray != null) {
				newerRwardOpen = dcp.tnewerrewardNewerrewardopenArray.tnewerrewardNewerrewardopenItems.Count;
			}
			sb.Append ("dcp.tnewerrewardNewerrewardopenArray.itemCount=" + newerRwardOpen).Append ("|");
			// Thirteen toperateactivity sections start here, at indices 195 to 207.
			int activeType = 0;
			if (dcp.toperateactivityActivetypeArray != null) {
				activeType = dcp.toperateactivityActivetypeArray.toperateactivityActivetypeItems.Count;
			}
			sb.Append ("dcp.toperateactivityActivetypeArray.itemCount=" + activeType).Append ("|");
			int activeyCond = 0;
			if (dcp.toperateactivityActivityconditionArray != null) {
				activeyCond = dcp.toperateactivityActivityconditionArray.toperateactivityActivityconditionItems.Count;
			}
			sb.Append ("dcp.toperateactivityActivityconditionArray.itemCount=" + activeyCond).Append ("|");
			int activityOpen = 0;
			if (dcp.toperateactivityActivityopenArray != null) {
				activityOpen = dcp.toperateactivityActivityopenArray.toperateactivityActivityopenItems.Count;
			}
			sb.Append ("dcp.toperateactivityActivityopenArray.itemCount=" + activityOpen).Append ("|");
			int activityBuyReward = 0;
			if (dcp.toperateactivityBuyrewardArray != null) {
				activityBuyReward = dcp.toperateactivityBuyrewardArray.toperateactivityBuyrewardItems.Count;
			}
			sb.Append ("dcp.toperateactivityBuyrewardArray.itemCount=" + activityBuyReward).Append ("|");
			// Worked example at index 199: 7 items in toperateactivityConsumerrebateItems append
			// "dcp.toperateactivityConsumerrebateArray.itemCount=7|".
			int activCosumref = 0;
			if (dcp.toperateactivityConsumerrebateArray != null) {
				activCosumref = dcp.toperateactivityConsumerrebateArray.toperateactivityConsumerrebateItems.Count;
			}
			sb.Append ("dcp.toperateactivityConsumerrebateArray.itemCount=" + activCosumref).Append ("|");
			int activEveryRecharge = 0;
			if (dcp.toperateactivityEverydayrechargeArray != null) {
				activEveryRecharge = dcp.toperateactivityEverydayrechargeArray.toperateactivityEverydayrechargeItems.Count;
			}
			sb.Append ("dcp.toperateactivityEverydayrechargeArray.itemCount=" + activEveryRecharge).Append ("|");
			int activitFace = 0;
			if (dcp.toperateactivityFacebookactivityArray != null) {
				activitFace = dcp.toperateactivityFacebookactivityArray.toperateactivityFacebookactivityItems.Count;
			}
			sb.Append ("dcp.toperateactivityFacebookactivityArray.itemCount=" + activitFace).Append ("|");
			int activGrowth = 0;
			if (dcp.toperateactivityGrowthfundArray != null) {
				activGrowth = dcp.toperateactivityGrowthfundArray.toperateactivityGrowthfundItems.Count;
			}
			sb.Append ("dcp.toperateactivityGrowthfundArray.itemCount=" + activGrowth).Append ("|");
			int actMouthCard = 0;
			if (dcp.toperateactivityMouthcardArray != null) {
				actMouthCard = dcp.toperateactivityMouthcardArray.toperateactivityMouthcardItems.Count;
			}
			sb.Append ("dcp.toperateactivityMouthcardArray.itemCount=" + actMouthCard).Append ("|");
			int actNewServer = 0;
			if (dcp.toperateactivityNewserveractivityArray != null) {
				actNewServer = dcp.toperateactivityNewserveractivityArray.toperateactivityNewserveractivityItems.Count;
			}
			sb.Append ("dcp.toperateactivityNewserveractivityArray.itemCount=" + actNewServer).Append ("|");
			int newServerInt = 0;
			if (dcp.toperateactivityNewserverintegralArray != null) {
				newServerInt = dcp.toperateactivityNewserverintegralArray.toperateactivityNewserverintegralItems.Count;
			}
			sb.Append ("dcp.toperateactivityNewserverintegralArray.itemCount=" + newServerInt).Append ("|");
			int actPreposition = 0;
			if (dcp.toperateactivityPrepositionArray != null) {
				actPreposition = dcp.toperateactivityPrepositionArray.toperateactivityPrepositionItems.Count;
			}
			sb.Append ("dcp.toperateactivityPrepositionArray.itemCount=" + actPreposition).Append ("|");
			int actRchargeref = 0;
			if (dcp.toperateactivityRechargerebateArray != null) {
				actRchargeref = dcp.toperateactivityRechargerebateArray.toperateactivityRechargerebateItems.Count;
			}
			sb.Append ("dcp.toperateactivityRechargerebateArray.itemCount=" + actRchargeref).Append ("|");
			// toutputpreview sits at index 208 and tpay at 209.
			int outputPreView = 0;
			if (dcp.toutputpreviewOutputpreviewArray != null) {
				outputPreView = dcp.toutputpreviewOutputpreviewArray.toutputpreviewOutputpreviewItems.Count;
			}
			sb.Append ("dcp.toutputpreviewOutputpreviewArray.itemCount=" + outputPreView).Append ("|");
			int payIosiapItem = 0;
			if (dcp.tpayIosiapitemArray != null) {
				payIosiapItem = dcp.tpayIosiapitemArray.tpayIosiapitemItems.Count;
			}
			sb.Append ("dcp.tpayIosiapitemArray.itemCount=" + payIosiapItem).Append ("|");
			// Three tpet sections, at indices 210 to 212.
			int petFollowSet = 0;
			if (dcp.tpetFollowsetArray != null) {
				petFollowSet = dcp.tpetFollowsetArray.tpetFollowsetItems.Count;
			}
			sb.Append ("dcp.tpetFollowsetArray.itemCount=" + petFollowSet).Append ("|");
			int petInfo = 0;
			if (dcp.tpetPetinfoArray != null) {
				petInfo = dcp.tpetPetinfoArray.tpetPetinfoItems.Count;
			}
			sb.Append ("dcp.tpetPetinfoArray.itemCount=" + petInfo).Append ("|");
			int petProInfo = 0;
			if (dcp.tpetPetproinfoArray != null) {
				petProInfo = dcp.tpetPetproinfoArray.tpetPetproinfoItems.Count;
			}
			sb.Append ("dcp.tpetPetproinfoArray.itemCount=" + petProInfo).Append ("|");
			// Two tpopularpromotion sections sit at 213 and 214, followed by two tproto sections
			// at 215 and 216.
			int popuPotionddds = 0;
			if (dcp.tpopularpromotionItemoddsArray != null) {
				popuPotionddds = dcp.tpopularpromotionItemoddsArray.tpopularpromotionItemoddsItems.Count;
			}
			sb.Append ("dcp.tpopularpromotionItemoddsArray.itemCount=" + popuPotionddds).Append ("|");
			int populPotionShopslot = 0;
			if (dcp.tpopularpromotionShopslotArray != null) {
				populPotionShopslot = dcp.tpopularpromotionShopslotArray.tpopularpromotionShopslotItems.Count;
			}
			sb.Append ("dcp.tpopularpromotionShopslotArray.itemCount=" + populPotionShopslot).Append ("|");
			int protoDataNoFiy = 0;
			if (dcp.tprotoDatanotfiyArray != null) {
				protoDataNoFiy = dcp.tprotoDatanotfiyArray.tprotoDatanotfiyItems.Count;
			}
			sb.Append ("dcp.tprotoDatanotfiyArray.itemCount=" + protoDataNoFiy).Append ("|");
			int protoSyncData = 0;
			if (dcp.tprotoSyncdataArray != null) {
				protoSyncData = dcp.tprotoSyncdataArray.tprotoSyncdataItems.Count;
			}
			sb.Append ("dcp.tprotoSyncdataArray.itemCount=" + protoSyncData).Append ("|");
			// Six tpve sections start here, at indices 217 to 222.
			int pveChapterLevel = 0;
			if (dcp.tpveChapterlevelArray != null) {
				pveChapterLevel = dcp.tpveChapterlevelArray.tpveChapterlevelItems.Count;
			}
			sb.Append ("dcp.tpveChapterlevelArray.itemCount=" + pveChapterLevel).Append ("|");
			int pveGateLevel = 0;
			if (dcp.tpveGatelevelArray != null) {
				pveGateLevel = dcp.tpveGatelevelArray.tpveGatelevelItems.Count;
			}
			sb.Append ("dcp.tpveGatelevelArray.itemCount=" + pveGateLevel).Append ("|");
			int pveMapLevel = 0;
			if (dcp.tpveMaplevelArray != null) {
				pveMapLevel = dcp.tpveMaplevelArray.tpveMaplevelItems.Count;
			}
			sb.Append ("dcp.tpveMaplevelArray.itemCount=" + pveMapLevel).Append ("|");
			int pveStarRequest = 0;
			if (dcp.tpveStarrequstArray != null) {
				pveStarRequest = dcp.tpveStarrequstArray.tpveStarrequstItems.Count;
			}
			sb.Append ("dcp.tpveStarrequstArray.itemCount=" + pveStarRequest).Append ("|");
			int pveStation = 0;
			if (dcp.tpveStationArray != null) {
				pveStation = dcp.tpveStationArray.tpveStationItems.Count;
			}
			sb.Append ("dcp.tpveStationArray.itemCount=" + pveStation).Append ("|");
			int pveStationBackGround = 0;
			if (dcp.tpveStationbackgroundArray != null) {
				pveStationBackGround = dcp.tpveStationbackgroundArray.tpveStationbackgroundItems.Count;
			}
			sb.Append ("dcp.tpveStationbackgroundArray.itemCount=" + pveStationBackGround).Append ("|");
			// trankRankArray sits at index 223. The labels of the trankedgame, trankinggame and
			// tranklist groups that follow all start with "dcp.trank" too. A prefix match on that
			// text catches eighteen segments, 223 to 240 minus the two unrelated ones at 239 and
			// 240, so use exact labels.
			int rank = 0;
			if (dcp.trankRankArray != null) {
				rank = dcp.trankRankArray.trankRankItems.Count;
			}
			sb.Append ("dcp.trankRankArray.itemCount=" + rank).Append ("|");
			// Eight trankedgame sections start here, at indices 224 to 231.
			int rangedcfgBuff = 0;
			if (dcp.trankedgameBuffconfigArray != null) {
				rangedcfgBuff = dcp.trankedgameBuffconfigArray.trankedgameBuffconfigItems.Count;
			}
			sb.Append ("dcp.trankedgameBuffconfigArray.itemCount=" + rangedcfgBuff).Append ("|");
			int engGyPackage = 0;
			if (dcp.trankedgameEnergypackageArray != null) {
				engGyPackage = dcp.trankedgameEnergypackageArray.trankedgameEnergypackageItems.Count;
			}
			sb.Append ("dcp.trankedgameEnergypackageArray.itemCount=" + engGyPackage).Append ("|");
			int rankGagmeLevel = 0;
			if (dcp.trankedgameRankedlevelArray != null) {
				rankGagmeLevel = dcp.trankedgameRankedlevelArray.trankedgameRankedlevelItems.Count;
			}
			sb.Append ("dcp.trankedgameRankedlevelArray.itemCount=" + rankGagmeLevel).Append ("|");
			int rankGameTransUnit = 0;
			if (dcp.trankedgameTransportunitArray != null) {
				rankGameTransUnit = dcp.trankedgameTransportunitArray.trankedgameTransportunitItems.Count;
			}
			sb.Append ("dcp.trankedgameTransportunitArray.itemCount=" + rankGameTransUnit).Append ("|");
			int rankGameTrapBullet = 0;
			if (dcp.trankedgameTrapbulletArray != null) {
				rankGameTrapBullet = dcp.trankedgameTrapbulletArray.trankedgameTrapbulletItems.Count;
			}
			sb.Append ("dcp.trankedgameTrapbulletArray.itemCount=" + rankGameTrapBullet).Append ("|");
			int rankGameTrapBulColume = 0;
			if (dcp.trankedgameTrapbulletgroupArray != null) {
				rankGameTrapBulColume = dcp.trankedgameTrapbulletgroupArray.trankedgameTrapbulletgroupItems.Count;
			}
			sb.Append ("dcp.trankedgameTrapbulletgroupArray.itemCount=" + rankGameTrapBulColume).Append ("|");
			int rankGameTrapConfig = 0;
			if (dcp.trankedgameTrapconfigArray != null) {
				rankGameTrapConfig = dcp.trankedgameTrapconfigArray.trankedgameTrapconfigItems.Count;
			}
			sb.Append ("dcp.trankedgameTrapconfigArray.itemCount=" + rankGameTrapConfig).Append ("|");
			int rankGameTrapGroup = 0;
			if (dcp.trankedgameTrapgroupArray != null) {
				rankGameTrapGroup = dcp.trankedgameTrapgroupArray.trankedgameTrapgroupItems.Count;
			}
			sb.Append ("dcp.trankedgameTrapgroupArray.itemCount=" + rankGameTrapGroup).Append ("|");
			// Five trankinggame sections, at indices 232 to 236.
			int rankInfoActivityReWard = 0;
			if (dcp.trankinggameActiverewardArray != null) {
				rankInfoActivityReWard = dcp.trankinggameActiverewardArray.trankinggameActiverewardItems.Count;
			}
			sb.Append ("dcp.trankinggameActiverewardArray.itemCount=" + rankInfoActivityReWard).Append ("|");
			int rankGameRank1 = 0;
			if (dcp.trankinggameDanrewardArray != null) {
				rankGameRank1 = dcp.trankinggameDanrewardArray.trankinggameDanrewardItems.Count;
			}
			sb.Append ("dcp.trankinggameDanrewardArray.itemCount=" + rankGameRank1).Append ("|");
			int rankInfoEverydayRank = 0;
			if (dcp.trankinggameEverydayrankrewardArray != null) {
				rankInfoEverydayRank = dcp.trankinggameEverydayrankrewardArray.trankinggameEverydayrankrewardItems.Count;
			}
			sb.Append ("dcp.trankinggameEverydayrankrewardArray.itemCount=" + rankInfoEverydayRank).Append ("|");
			int rankInfoPlayeratt = 0;
			if (dcp.trankinggamePlayerattributeArray != null) {
				rankInfoPlayeratt = dcp.trankinggamePlayerattributeArray.trankinggamePlayerattributeItems.Count;
			}
			sb.Append ("dcp.trankinggamePlayerattributeArray.itemCount=" + rankInfoPlayeratt).Append ("|");
			int rankInfoRanking = 0;
			if (dcp.trankinggameRankinggameArray != null) {
				rankInfoRanking = dcp.trankinggameRankinggameArray.trankinggameRankinggameItems.Count;
			}
			sb.Append ("dcp.trankinggameRankinggameArray.itemCount=" + rankInfoRanking).Append ("|");
			// Two tranklist sections sit at 237 and 238, followed by trecommendcombination at 239
			// and treqs at 240.
			int rankinfoRankList = 0;
			if (dcp.tranklistRanklistArray != null) {
				rankinfoRankList = dcp.tranklistRanklistArray.tranklistRanklistItems.Count;
			}
			sb.Append ("dcp.tranklistRanklistArray.itemCount=" + rankinfoRankList).Append ("|");
			int rankinfoWorshipReward = 0;
			if (dcp.tranklistWorshiprewardArray != null) {
				rankinfoWorshipReward = dcp.tranklistWorshiprewardArray.tranklistWorshiprewardItems.Count;
			}
			sb.Append ("dcp.tranklistWorshiprewardArray.itemCount=" + rankinfoWorshipReward).Append ("|");
			int recommondCombination = 0;
			if (dcp.trecommendcombinationRecommendcombinationArray != null) {
				recommondCombination = dcp.trecommendcombinationRecommendcombinationArray.trecommendcombinationRecommendcombinationItems.Count;
			}
			sb.Append ("dcp.trecommendcombinationRecommendcombinationArray.itemCount=" + recommondCombination).Append ("|");
			int reqSeEffectReq = 0;
			if (dcp.treqsEffectreqinfoArray != null) {
				reqSeEffectReq = dcp.treqsEffectreqinfoArray.treqsEffectreqinfoItems.Count;
			}
			sb.Append ("dcp.treqsEffectreqinfoArray.itemCount=" + reqSeEffectReq).Append ("|");
			// Six tres sections start here, at indices 241 to 246.
			int resBattleGoods = 0;
			if (dcp.tresBattlegoodsArray != null) {
				resBattleGoods = dcp.tresBattlegoodsArray.tresBattlegoodsItems.Count;
			}
			sb.Append ("dcp.tresBattlegoodsArray.itemCount=" + resBattleGoods).Append ("|");
			int gameAudio = 0;
			if (dcp.tresGameaudioArray != null) {
				gameAudio = dcp.tresGameaudioArray.tresGameaudioItems.Count;
			}
			sb.Append ("dcp.tresGameaudioArray.itemCount=" + gameAudio).Append ("|");
			int goblinmap = 0;
			if (dcp.tresGoblinmapArray != null) {
				goblinmap = dcp.tresGoblinmapArray.tresGoblinmapItems.Count;
			}
			sb.Append ("dcp.tresGoblinmapArray.itemCount=" + goblinmap).Append ("|");
			int levelInfo = 0;
			if (dcp.tresLevelinfoArray != null) {
				levelInfo = dcp.tresLevelinfoArray.tresLevelinfoItems.Count;
			}
			sb.Append ("dcp.tresLevelinfoArray.itemCount=" + levelInfo).Append ("|");
			int levelMap = 0;
			if (dcp.tresLevelmapArray != null) {
				levelMap = dcp.tresLevelmapArray.tresLevelmapItems.Count;
			}
			sb.Append ("dcp.tresLevelmapArray.itemCount=" + levelMap).Append ("|");
			int sceneGround = 0;
			if (dcp.tresScenegroundboxArray != null) {
				sceneGround = dcp.tresScenegroundboxArray.tresScenegroundboxItems.Count;
			}
			sb.Append ("dcp.tresScenegroundboxArray.itemCount=" + sceneGround).Append ("|");
			// Seven trewardback sections start here, at indices 247 to 253.
			int rewardBackArena = 0;
			if (dcp.trewardbackArenaArray != null) {
				rewardBackArena = dcp.trewardbackArenaArray.trewardbackArenaItems.Count;
			}
			sb.Append ("dcp.trewardbackArenaArray.itemCount=" + rewardBackArena).Append ("|");
			int rewardBackMilNuc = 0;
			if (dcp.trewardbackArmynucleiArray != null) {
				rewardBackMilNuc = dcp.trewardbackArmynucleiArray.trewardbackArmynucleiItems.Count;
			}
			sb.Append ("dcp.trewardbackArmynucleiArray.itemCount=" + rewardBackMilNuc).Append ("|");
			int rewardBAckColosseum = 0;
			if (dcp.trewardbackColosseumArray != null) {
				rewardBAckColosseum = dcp.trewardbackColosseumArray.trewardbackColosseumItems.Count;
			}
			sb.Append ("dcp.trewardbackColosseumArray.itemCount=" + rewardBAckColosseum).Append ("|");
			int rewardBackEnergyGuardian = 0;
			if (dcp.trewardbackEnergyguardianArray != null) {
				rewardBackEnergyGuardian = dcp.trewardbackEnergyguardianArray.trewardbackEnergyguardianItems.Count;
			}
			sb.Append ("dcp.trewardbackEnergyguardianArray.itemCount=" + rewardBackEnergyGuardian).Append ("|");
			int rewardBackHostage = 0;
			if (dcp.trewardbackHostagerescueArray != null) {
				rewardBackHostage = dcp.trewardbackHostagerescueArray.trewardbackHostagerescueItems.Count;
			}
			sb.Append ("dcp.trewardbackHostagerescueArray.itemCount=" + rewardBackHostage).Append ("|");
			int rewardBackIntrusion = 0;
			if (dcp.trewardbackIntrusioncarrierArray != null) {
				rewardBackIntrusion = dcp.trewardbackIntrusioncarrierArray.trewardbackIntrusioncarrierItems.Count;
			}
			sb.Append ("dcp.trewardbackIntrusioncarrierArray.itemCount=" + rewardBackIntrusion).Append ("|");
			int rewardBackRwardType = 0;
			if (dcp.trewardbackRewardtypeArray != null) {
				rewardBackRwardType = dcp.trewardbackRewardtypeArray.trewardbackRewardtypeItems.Count;
			}
			sb.Append ("dcp.trewardbackRewardtypeArray.itemCount=" + rewardBackRwardType).Append ("|");
			// Seven trewardsystem sections, at indices 254 to 260.
			int rewardSystemEnergyDiamo = 0;
			if (dcp.trewardsystemEnergydiamondsArray != null) {
				rewardSystemEnergyDiamo = dcp.trewardsystemEnergydiamondsArray.trewardsystemEnergydiamondsItems.Count;
			}
			sb.Append ("dcp.trewardsystemEnergydiamondsArray.itemCount=" + rewardSystemEnergyDiamo).Append ("|");
			int rewardSytemFightValues = 0;
			if (dcp.trewardsystemFightvaluerewardArray != null) {
				rewardSytemFightValues = dcp.trewardsystemFightvaluerewardArray.trewardsystemFightvaluerewardItems.Count;
			}
			sb.Append ("dcp.trewardsystemFightvaluerewardArray.itemCount=" + rewardSytemFightValues).Append ("|");
			int rewardSYstemLevel = 0;
			if (dcp.trewardsystemLevelrewardArray != null) {
				rewardSYstemLevel = dcp.trewardsystemLevelrewardArray.trewardsystemLevelrewardItems.Count;
			}
			sb.Append ("dcp.trewardsystemLevelrewardArray.itemCount=" + rewardSYstemLevel).Append ("|");
			int rewardSystemOnLie = 0;
			if (dcp.trewardsystemOnlinerewardArray != null) {
				rewardSystemOnLie = dcp.trewardsystemOnlinerewardArray.trewardsystemOnlinerewardItems.Count;
			}
			sb.Append ("dcp.trewardsystemOnlinerewardArray.itemCount=" + rewardSystemOnLie).Append ("|");
			int rewardPhysicalPower = 0;
			if (dcp.trewardsystemPhysicalpowerrewardArray != null) {
				rewardPhysicalPower = dcp.trewardsystemPhysicalpowerrewardArray.trewardsystemPhysicalpowerrewardItems.Count;
			}
			sb.Append ("dcp.trewardsystemPhysicalpowerrewardArray.itemCount=" + rewardPhysicalPower).Append ("|");
			int rewardSystemSignIn = 0;
			if (dcp.trewardsystemSigninArray != null) {
				rewardSystemSignIn = dcp.trewardsystemSigninArray.trewardsystemSigninItems.Count;
			}
			sb.Append ("dcp.trewardsystemSigninArray.itemCount=" + rewardSystemSignIn).Append ("|");
			int rewardSystemSignDayReward = 0;
			if (dcp.trewardsystemSignindayrewardArray != null) {
				rewardSystemSignDayReward = dcp.trewardsystemSignindayrewardArray.trewardsystemSignindayrewardItems.Count;
			}
			sb.Append ("dcp.trewardsystemSignindayrewardArray.itemCount=" + rewardSystemSignDayReward).Append ("|");
			// Ten trobot sections start here, at indices 261 to 270. The five trobotranking
			// sections after them share the "dcp.trobot" prefix.
			int robotAirobot = 0;
			if (dcp.trobotAirobotArray != null) {
				robotAirobot = dcp.trobotAirobotArray.trobotAirobotItems.Count;
			}
			sb.Append ("dcp.trobotAirobotArray.itemCount=" + robotAirobot).Append ("|");
			int robotBattleControl = 0;
			if (dcp.trobotBattlecontrolArray != null) {
				robotBattleControl = dcp.trobotBattlecontrolArray.trobotBattlecontrolItems.Count;
			}
			sb.Append ("dcp.trobotBattlecontrolArray.itemCount=" + robotBattleControl).Append ("|");
			int robotHole = 0;
			if (dcp.trobotHoleArray != null) {
				robotHole = dcp.trobotHoleArray.trobotHoleItems.Count;
			}
			sb.Append ("dcp.trobotHoleArray.itemCount=" + robotHole).Append ("|");
			int robotLevel = 0;
			if (dcp.trobotLevelupArray != null) {
				robotLevel = dcp.trobotLevelupArray.trobotLevelupItems.Count;
			}
			sb.Append ("dcp.trobotLevelupArray.itemCount=" + robotLevel).Append ("|");
			int partEqurim = 0;
			if (dcp.trobotPartequpimetArray != null) {
				partEqurim = dcp.trobotPartequpimetArray.trobotPartequpimetItems.Count;
			}
			sb.Append ("dcp.trobotPartequpimetArray.itemCount=" + partEqurim).Append ("|");
			int commend = 0;
			if (dcp.trobotRecommendArray != null) {
				commend = dcp.trobotRecommendArray.trobotRecommendItems.Count;
			}
			sb.Append ("dcp.trobotRecommendArray.itemCount=" + commend).Append ("|");
			int robotName = 0;
			if (dcp.trobotRobotnameArray != null) {
				robotName = dcp.trobotRobotnameArray.trobotRobotnameItems.Count;
			}
			sb.Append ("dcp.trobotRobotnameArray.itemCount=" + robotName).Append ("|");
			int robotNumber = 0;
			if (dcp.trobotRobotnumberArray != null) {
				robotNumber = dcp.trobotRobotnumberArray.trobotRobotnumberItems.Count;
			}
			sb.Append ("dcp.trobotRobotnumberArray.itemCount=" + robotNumber).Append ("|");
			int robotSkill = 0;
			if (dcp.trobotSkillArray != null) {
				robotSkill = dcp.trobotSkillArray.trobotSkillItems.Count;
			}
			sb.Append ("dcp.trobotSkillArray.itemCount=" + robotSkill).Append ("|");
			int robotStrp = 0;
			if (dcp.trobotStarupArray != null) {
				robotStrp = dcp.trobotStarupArray.trobotStarupItems.Count;
			}
			sb.Append ("dcp.trobotStarupArray.itemCount=" + robotStrp).Append ("|");
			// Five trobotranking sections, at indices 271 to 275.
			int robotRanking = 0;
			if (dcp.trobotrankingCompetitionrankingArray != null) {
				robotRanking = dcp.trobotrankingCompetitionrankingArray.trobotrankingCompetitionrankingItems.Count;
			}
			sb.Append ("dcp.trobotrankingCompetitionrankingArray.itemCount=" + robotRanking).Append ("|");
			int robotRankingMatch = 0;
			if (dcp.trobotrankingMatchArray != null) {
				robotRankingMatch = dcp.trobotrankingMatchArray.trobotrankingMatchItems.Count;
			}
			sb.Append ("dcp.trobotrankingMatchArray.itemCount=" + robotRankingMatch).Append ("|");
			int roboRankingPre = 0;
			if (dcp.trobotrankingPreselectionrankingArray != null) {
				roboRankingPre = dcp.trobotrankingPreselectionrankingArray.trobotrankingPreselectionrankingItems.Count;
			}
			sb.Append ("dcp.trobotrankingPreselectionrankingArray.itemCount=" + roboRankingPre).Append ("|");
			int robotRanking2 = 0;
			if (dcp.trobotrankingRobotrankingArray != null) {
				robotRanking2 = dcp.trobotrankingRobotrankingArray.trobotrankingRobotrankingItems.Count;
			}
			sb.Append ("dcp.trobotrankingRobotrankingArray.itemCount=" + robotRanking2).Append ("|");
			int robotRankingStake = 0;
			if (dcp.trobotrankingStakeArray != null) {
				robotRankingStake = dcp.trobotrankingStakeArray.trobotrankingStakeItems.Count;
			}
			sb.Append ("dcp.trobotrankingStakeArray.itemCount=" + robotRankingStake).Append ("|");
			// Six troleadvanced sections, at indices 276 to 281.
			int roleAdvancedEffect = 0;
			if (dcp.troleadvancedAdvancedeffectArray != null) {
				roleAdvancedEffect = dcp.troleadvancedAdvancedeffectArray.troleadvancedAdvancedeffectItems.Count;
			}
			sb.Append ("dcp.troleadvancedAdvancedeffectArray.itemCount=" + roleAdvancedEffect).Append ("|");
			int roleAdvancedExplore = 0;
			if (dcp.troleadvancedExploreArray != null) {
				roleAdvancedExplore = dcp.troleadvancedExploreArray.troleadvancedExploreItems.Count;
			}
			sb.Append ("dcp.troleadvancedExploreArray.itemCount=" + roleAdvancedExplore).Append ("|");
			int roleAdvancedForge = 0;
			if (dcp.troleadvancedForgeArray != null) {
				roleAdvancedForge = dcp.troleadvancedForgeArray.troleadvancedForgeItems.Count;
			}
			sb.Append ("dcp.troleadvancedForgeArray.itemCount=" + roleAdvancedForge).Append ("|");
			int roleAdvancedMorion = 0;
			if (dcp.troleadvancedMorionArray != null) {
				roleAdvancedMorion = dcp.troleadvancedMorionArray.troleadvancedMorionItems.Count;
			}
			sb.Append ("dcp.troleadvancedMorionArray.itemCount=" + roleAdvancedMorion).Append ("|");
			int roleAdanceReForm = 0;
			if (dcp.troleadvancedReformadvancedArray != null) {
				roleAdanceReForm = dcp.troleadvancedReformadvancedArray.troleadvancedReformadvancedItems.Count;
			}
			sb.Append ("dcp.troleadvancedReformadvancedArray.itemCount=" + roleAdanceReForm).Append ("|");
			int rolePassive = 0;
			if (dcp.troleadvancedRolepassiveArray != null) {
				rolePassive = dcp.troleadvancedRolepassiveArray.troleadvancedRolepassiveItems.Count;
			}
			sb.Append ("dcp.troleadvancedRolepassiveArray.itemCount=" + rolePassive).Append ("|");
			// Two tserver sections sit at 282 and 283, then two tset sections at 284 and 285.
			int serverGameZone = 0;
			if (dcp.tserverGamezoneArray != null) {
				serverGameZone = dcp.tserverGamezoneArray.tserverGamezoneItems.Count;
			}
			sb.Append ("dcp.tserverGamezoneArray.itemCount=" + serverGameZone).Append ("|");
			int serverWarZone = 0;
			if (dcp.tserverWarzoneArray != null) {
				serverWarZone = dcp.tserverWarzoneArray.tserverWarzoneItems.Count;
			}
			sb.Append ("dcp.tserverWarzoneArray.itemCount=" + serverWarZone).Append ("|");
			int setName = 0;
			if (dcp.tsetNameArray != null) {
				setName = dcp.tsetNameArray.tsetNameItems.Count;
			}
			sb.Append ("dcp.tsetNameArray.itemCount=" + setName).Append ("|");
			// Worked length at index 285: the label "dcp.tsetSetArray.itemCount=" has 27
			// characters. With a count of 8 and the separator, the segment is 29 characters long.
			int set = 0;
			if (dcp.tsetSetArray != null) {
				set = dcp.tsetSetArray.tsetSetItems.Count;
			}
			sb.Append ("dcp.tsetSetArray.itemCount=" + set).Append ("|");
			// Three tshop sections (286 to 288), then three tsocial sections (289 to 291).
			int shopItembox = 0;
			if (dcp.tshopItemboxArray != null) {
				shopItembox = dcp.tshopItemboxArray.tshopItemboxItems.Count;
			}
			sb.Append ("dcp.tshopItemboxArray.itemCount=" + shopItembox).Append ("|");
			int shopShop = 0;
			if (dcp.tshopShopArray != null) {
				shopShop = dcp.tshopShopArray.tshopShopItems.Count;
			}
			sb.Append ("dcp.tshopShopArray.itemCount=" + shopShop).Append ("|");
			int shopVipStore = 0;
			if (dcp.tshopVipstoreArray != null) {
				shopVipStore = dcp.tshopVipstoreArray.tshopVipstoreItems.Count;
			}
			sb.Append ("dcp.tshopVipstoreArray.itemCount=" + shopVipStore).Append ("|");
			int socialmail = 0;
			if (dcp.tsocialMailArray != null) {
				socialmail = dcp.tsocialMailArray.tsocialMailItems.Count;
			}
			sb.Append ("dcp.tsocialMailArray.itemCount=" + socialmail).Append ("|");
			int socialMailattacment = 0;
			if (dcp.tsocialMailattachmentArray != null) {
				socialMailattacment = dcp.tsocialMailattachmentArray.tsocialMailattachmentItems.Count;
			}
			sb.Append ("dcp.tsocialMailattachmentArray.itemCount=" + socialMailattacment).Append ("|");
			int socialMailtemplate = 0;
			if (dcp.tsocialMailtemplateArray != null) {
				socialMailtemplate = dcp.tsocialMailtemplateArray.tsocialMailtemplateItems.Count;
			}
			sb.Append ("dcp.tsocialMailtemplateArray.itemCount=" + socialMailtemplate).Append ("|");
			// Six tstarcraft sections start here, at indices 292 to 297.
			int starCarfBaseTable = 0;
			if (dcp.tstarcraftBasetableArray != null) {
				starCarfBaseTable = dcp.tstarcraftBasetableArray.tstarcraftBasetableItems.Count;
			}
			sb.Append ("dcp.tstarcraftBasetableArray.itemCount=" + starCarfBaseTable).Append ("|");
			int starCraftDanTable = 0;
			if (dcp.tstarcraftDantableArray != null) {
				starCraftDanTable = dcp.tstarcraftDantableArray.tstarcraftDantableItems.Count;
			}
			sb.Append ("dcp.tstarcraftDantableArray.itemCount=" + starCraftDanTable).Append ("|");
			int starCarfLootTable = 0;
			if (dcp.tstarcraftLoottableArray != null) {
				starCarfLootTable = dcp.tstarcraftLoottableArray.tstarcraftLoottableItems.Count;
			}
			sb.Append ("dcp.tstarcraftLoottableArray.itemCount=" + starCarfLootTable).Append ("|");
			int starCarfRankingReWard = 0;
			if (dcp.tstarcraftRankingrewardArray != null) {
				starCarfRankingReWard = dcp.tstarcraftRankingrewardArray.tstarcraftRankingrewardItems.Count;
			}
			sb.Append ("dcp.tstarcraftRankingrewardArray.itemCount=" + starCarfRankingReWard).Append ("|");
			int starCraftReplacePrice = 0;
			if (dcp.tstarcraftReplacepriceArray != null) {
				starCraftReplacePrice = dcp.tstarcraftReplacepriceArray.tstarcraftReplacepriceItems.Count;
			}
			sb.Append ("dcp.tstarcraftReplacepriceArray.itemCount=" + starCraftReplacePrice).Append ("|");
			int starCarfYield = 0;
			if (dcp.tstarcraftYieldtableArray != null) {
				starCarfYield = dcp.tstarcraftYieldtableArray.tstarcraftYieldtableItems.Count;
			}
			sb.Append ("dcp.tstarcraftYieldtableArray.itemCount=" + starCarfYield).Append ("|");
			// tsystemnotice sits at index 298. Two ttask sections follow at 299 and 300.
			int systemNoticeSysNotice = 0;
			if (dcp.tsystemnoticeSystemnoticeArray != null) {
				systemNoticeSysNotice = dcp.tsystemnoticeSystemnoticeArray.tsystemnoticeSystemnoticeItems.Count;
			}
			sb.Append ("dcp.tsystemnoticeSystemnoticeArray.itemCount=" + systemNoticeSysNotice).Append ("|");
			int taskTaskConfig = 0;
			if (dcp.ttaskTaskconfigArray != null) {
				taskTaskConfig = dcp.ttaskTaskconfigArray.ttaskTaskconfigItems.Count;
			}
			sb.Append ("dcp.ttaskTaskconfigArray.itemCount=" + taskTaskConfig).Append ("|");
			int taskType = 0;
			if (dcp.ttaskTasktypeArray != null) {
				taskType = dcp.ttaskTasktypeArray.ttaskTasktypeItems.Count;
			}
			sb.Append ("dcp.ttaskTasktypeArray.itemCount=" + taskType).Append ("|");
			// Four tteamraid sections, at indices 301 to 304.
			int teamRadMinions = 0;
			if (dcp.tteamraidTminionsArray != null) {
				teamRadMinions = dcp.tteamraidTminionsArray.tteamraidTminionsItems.Count;
			}
			sb.Append ("dcp.tteamraidTminionsArray.itemCount=" + teamRadMinions).Append ("|");
			int teamRadCopyType = 0;
			if (dcp.tteamraidTteamcopytypeArray != null) {
				teamRadCopyType = dcp.tteamraidTteamcopytypeArray.tteamraidTteamcopytypeItems.Count;
			}
			sb.Append ("dcp.tteamraidTteamcopytypeArray.itemCount=" + teamRadCopyType).Append ("|");
			int teamRaid = 0;
			if (dcp.tteamraidTteamraidArray != null) {
				teamRaid = dcp.tteamraidTteamraidArray.tteamraidTteamraidItems.Count;
			}
			sb.Append ("dcp.tteamraidTteamraidArray.itemCount=" + teamRaid).Append ("|");
			int teamRadRevenue = 0;
			if (dcp.tteamraidTteamrevenueArray != null) {
				teamRadRevenue = dcp.tteamraidTteamrevenueArray.tteamraidTteamrevenueItems.Count;
			}
			sb.Append ("dcp.tteamraidTteamrevenueArray.itemCount=" + teamRadRevenue).Append ("|");
			// ttestcup sits at 305 and ttimelimitbuffershop at 306. Two ttimelimitdiscount
			// sections follow at 307 and 308.
			int testCupWorldCup = 0;
			if (dcp.ttestcupWorldcupArray != null) {
				testCupWorldCup = dcp.ttestcupWorldcupArray.ttestcupWorldcupItems.Count;
			}
			sb.Append ("dcp.ttestcupWorldcupArray.itemCount=" + testCupWorldCup).Append ("|");
			int timeLimitBuffShopBufferConfit = 0;
			if (dcp.ttimelimitbuffershopBufferconfigArray != null) {
				timeLimitBuffShopBufferConfit = dcp.ttimelimitbuffershopBufferconfigArray.ttimelimitbuffershopBufferconfigItems.Count;
			}
			sb.Append ("dcp.ttimelimitbuffershopBufferconfigArray.itemCount=" + timeLimitBuffShopBufferConfit).Append ("|");
			int timeLimitDiscount = 0;
			if (dcp.ttimelimitdiscountTimelimitdiscountArray != null) {
				timeLimitDiscount = dcp.ttimelimitdiscountTimelimitdiscountArray.ttimelimitdiscountTimelimitdiscountItems.Count;
			}
			sb.Append ("dcp.ttimelimitdiscountTimelimitdiscountArray.itemCount=" + timeLimitDiscount).Append ("|");
			int timeLimitDiscountTime = 0;
			if (dcp.ttimelimitdiscountTimelimitdiscounttimeArray != null) {
				timeLimitDiscountTime = dcp.ttimelimitdiscountTimelimitdiscounttimeArray.ttimelimitdiscountTimelimitdiscounttimeItems.Count;
			}
			sb.Append ("dcp.ttimelimitdiscountTimelimitdiscounttimeArray.itemCount=" + timeLimitDiscountTime).Append ("|");
			// Five ttimelimitrecruit sections, at indices 309 to 313. All labels from 306 to 313
			// begin with "dcp.ttimelimit".
			int timeLimitBaseConfig = 0;
			if (dcp.ttimelimitrecruitBaseconfigArray != null) {
				timeLimitBaseConfig = dcp.ttimelimitrecruitBaseconfigArray.ttimelimitrecruitBaseconfigItems.Count;
			}
			sb.Append ("dcp.ttimelimitrecruitBaseconfigArray.itemCount=" + timeLimitBaseConfig).Append ("|");
			int timeLimitBox = 0;
			if (dcp.ttimelimitrecruitBoxArray != null) {
				timeLimitBox = dcp.ttimelimitrecruitBoxArray.ttimelimitrecruitBoxItems.Count;
			}
			sb.Append ("dcp.ttimelimitrecruitBoxArray.itemCount=" + timeLimitBox).Append ("|");
			int timeLimitOdd = 0;
			if (dcp.ttimelimitrecruitOddsArray != null) {
				timeLimitOdd = dcp.ttimelimitrecruitOddsArray.ttimelimitrecruitOddsItems.Count;
			}
			sb.Append ("dcp.ttimelimitrecruitOddsArray.itemCount=" + timeLimitOdd).Append ("|");
			int timeLiitRecruitShow = 0;
			if (dcp.ttimelimitrecruitShowArray != null) {
				timeLiitRecruitShow = dcp.ttimelimitrecruitShowArray.ttimelimitrecruitShowItems.Count;
			}
			sb.Append ("dcp.ttimelimitrecruitShowArray.itemCount=" + timeLiitRecruitShow).Append ("|");
			int timeLimitTimeReward = 0;
			if (dcp.ttimelimitrecruitTimesrewardArray != null) {
				timeLimitTimeReward = dcp.ttimelimitrecruitTimesrewardArray.ttimelimitrecruitTimesrewardItems.Count;
			}
			sb.Append ("dcp.ttimelimitrecruitTimesrewardArray.itemCount=" + timeLimitTimeReward).Append ("|");
			// Two ttitle sections, at indices 314 and 315.
			int titleRankTitle = 0;
			if (dcp.ttitleRanktitleArray != null) {
				titleRankTitle = dcp.ttitleRanktitleArray.ttitleRanktitleItems.Count;
			}
			sb.Append ("dcp.ttitleRanktitleArray.itemCount=" + titleRankTitle).Append ("|");
			int title = 0;
			if (dcp.ttitleTitleArray != null) {
				title = dcp.ttitleTitleArray.ttitleTitleItems.Count;
			}
			sb.Append ("dcp.ttitleTitleArray.itemCount=" + title).Append ("|");
			// Nine ttransform sections start here, at indices 316 to 324. The first two labels end
			// their section names in the digits 1 and 2, so read the count only from after '='.
			int transBossModel1 = 0;
			if (dcp.ttransformBossbossmodel1Array != null) {
				transBossModel1 = dcp.ttransformBossbossmodel1Array.ttransformBossbossmodel1Items.Count;
			}
			sb.Append ("dcp.ttransformBossbossmodel1Array.itemCount=" + transBossModel1).Append ("|");
			int transBossModel2 = 0;
			if (dcp.ttransformBossbossmodel2Array != null) {
				transBossModel2 = dcp.ttransformBossbossmodel2Array.ttransformBossbossmodel2Items.Count;
			}
			sb.Append ("dcp.ttransformBossbossmodel2Array.itemCount=" + transBossModel2).Append ("|");
			int transBossWindow = 0;
			if (dcp.ttransformBosswindowArray != null) {
				transBossWindow = dcp.ttransformBosswindowArray.ttransformBosswindowItems.Count;
			}
			sb.Append ("dcp.ttransformBosswindowArray.itemCount=" + transBossWindow).Append ("|");
			int transGuidBoss = 0;
			if (dcp.ttransformGuildbossArray != null) {
				transGuidBoss = dcp.ttransformGuildbossArray.ttransformGuildbossItems.Count;
			}
			sb.Append ("dcp.ttransformGuildbossArray.itemCount=" + transGuidBoss).Append ("|");
			int transHeadView = 0;
			if (dcp.ttransformHeadviewArray != null) {
				transHeadView = dcp.ttransformHeadviewArray.ttransformHeadviewItems.Count;
			}
			sb.Append ("dcp.ttransformHeadviewArray.itemCount=" + transHeadView).Append ("|");
			int transfrmPveWin = 0;
			if (dcp.ttransformPvewinArray != null) {
				transfrmPveWin = dcp.ttransformPvewinArray.ttransformPvewinItems.Count;
			}
			sb.Append ("dcp.ttransformPvewinArray.itemCount=" + transfrmPveWin).Append ("|");
			int transfrmStarCraftPlu = 0;
			if (dcp.ttransformStarcraftplunderArray != null) {
				transfrmStarCraftPlu = dcp.ttransformStarcraftplunderArray.ttransformStarcraftplunderItems.Count;
			}
			sb.Append ("dcp.ttransformStarcraftplunderArray.itemCount=" + transfrmStarCraftPlu).Append ("|");
			int transfrmTeam = 0;
			if (dcp.ttransformTeamArray != null) {
				transfrmTeam = dcp.ttransformTeamArray.ttransformTeamItems.Count;
			}
			sb.Append ("dcp.ttransformTeamArray.itemCount=" + transfrmTeam).Append ("|");
			int transfrmTrail = 0;
			if (dcp.ttransformTrialArray != null) {
				transfrmTrail = dcp.ttransformTrialArray.ttransformTrialItems.Count;
			}
			sb.Append ("dcp.ttransformTrialArray.itemCount=" + transfrmTrail).Append ("|");
			// Nine ttransformer sections, at indices 325 to 333. "ttransform" is a prefix of
			// "ttransformer", so a prefix match on "dcp.ttransform" returns eighteen segments.
			int transfrmChipMixInfo = 0;
			if (dcp.ttransformerChipmixinfoArray != null) {
				transfrmChipMixInfo = dcp.ttransformerChipmixinfoArray.ttransformerChipmixinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerChipmixinfoArray.itemCount=" + transfrmChipMixInfo).Append ("|");
			int transfrmCrystlInLay = 0;
			if (dcp.ttransformerCrystalinlayArray != null) {
				transfrmCrystlInLay = dcp.ttransformerCrystalinlayArray.ttransformerCrystalinlayItems.Count;
			}
			sb.Append ("dcp.ttransformerCrystalinlayArray.itemCount=" + transfrmCrystlInLay).Append ("|");
			int transfrmCrystalPropInfo = 0;
			if (dcp.ttransformerCrystalpropinfoArray != null) {
				transfrmCrystalPropInfo = dcp.ttransformerCrystalpropinfoArray.ttransformerCrystalpropinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerCrystalpropinfoArray.itemCount=" + transfrmCrystalPropInfo).Append ("|");
			int transFrmEnchantInfo8 = 0;
			if (dcp.ttransformerEnchantinfoArray != null) {
				transFrmEnchantInfo8 = dcp.ttransformerEnchantinfoArray.ttransformerEnchantinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerEnchantinfoArray.itemCount=" + transFrmEnchantInfo8).Append ("|");
			int transfrmLevelInfo = 0;
			if (dcp.ttransformerLevelinfoArray != null) {
				transfrmLevelInfo = dcp.ttransformerLevelinfoArray.ttransformerLevelinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerLevelinfoArray.itemCount=" + transfrmLevelInfo).Append ("|");
			int transfrmPropInfo = 0;
			if (dcp.ttransformerPropertyinfoArray != null) {
				transfrmPropInfo = dcp.ttransformerPropertyinfoArray.ttransformerPropertyinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerPropertyinfoArray.itemCount=" + transfrmPropInfo).Append ("|");
			int transfrmResonantInfo = 0;
			if (dcp.ttransformerResonantinfoArray != null) {
				transfrmResonantInfo = dcp.ttransformerResonantinfoArray.ttransformerResonantinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerResonantinfoArray.itemCount=" + transfrmResonantInfo).Append ("|");
			int transfrmSkillTriggerInfo = 0;
			if (dcp.ttransformerSkilltriggerinfoArray != null) {
				transfrmSkillTriggerInfo = dcp.ttransformerSkilltriggerinfoArray.ttransformerSkilltriggerinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerSkilltriggerinfoArray.itemCount=" + transfrmSkillTriggerInfo).Append ("|");
			int transfrmStarInfo = 0;
			if (dcp.ttransformerStarinfoArray != null) {
				transfrmStarInfo = dcp.ttransformerStarinfoArray.ttransformerStarinfoItems.Count;
			}
			sb.Append ("dcp.ttransformerStarinfoArray.itemCount=" + transfrmStarInfo).Append ("|");
			// Six tui sections start here, at indices 334 to 339.
			int componComm = 0;
			if (dcp.tuiComponentcommonArray != null) {
				componComm = dcp.tuiComponentcommonArray.tuiComponentcommonItems.Count;
			}
			sb.Append ("dcp.tuiComponentcommonArray.itemCount=" + componComm).Append ("|");
			int cOmpDefInfo = 0;
			if (dcp.tuiComponentdefineinfoArray != null) {
				cOmpDefInfo = dcp.tuiComponentdefineinfoArray.tuiComponentdefineinfoItems.Count;
			}
			sb.Append ("dcp.tuiComponentdefineinfoArray.itemCount=" + cOmpDefInfo).Append ("|");
			int componDesc = 0;
			if (dcp.tuiComponentdescArray != null) {
				componDesc = dcp.tuiComponentdescArray.tuiComponentdescItems.Count;
			}
			sb.Append ("dcp.tuiComponentdescArray.itemCount=" + componDesc).Append ("|");
			int uiFixedJumpMapping = 0;
			if (dcp.tuiFixedjumppointmappingArray != null) {
				uiFixedJumpMapping = dcp.tuiFixedjumppointmappingArray.tuiFixedjumppointmappingItems.Count;
			}
			sb.Append ("dcp.tuiFixedjumppointmappingArray.itemCount=" + uiFixedJumpMapping).Append ("|");
			int uiResPersistent = 0;
			if (dcp.tuiResousourcepersistenceArray != null) {
				uiResPersistent = dcp.tuiResousourcepersistenceArray.tuiResousourcepersistenceItems.Count;
			}
			sb.Append ("dcp.tuiResousourcepersistenceArray.itemCount=" + uiResPersistent).Append ("|");
			int uiWindowInfo = 0;
			if (dcp.tuiWindowinfoArray != null) {
				uiWindowInfo = dcp.tuiWindowinfoArray.tuiWindowinfoItems.Count;
			}
			sb.Append ("dcp.tuiWindowinfoArray.itemCount=" + uiWindowInfo).Append ("|");
			// Eleven tuser4Worldrecord sections start here, at indices 340 to 350. Here too, each
			// count is taken only when its wrapper is non-null.
			int codePack = 0;
			if (dcp.tuser4WorldrecordCodepackArray != null) {
				codePack = dcp.tuser4WorldrecordCodepackArray.tuser4WorldrecordCodepackItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordCodepackArray.itemCount=" + codePack).Append ("|");
			int codePackch = 0;
			if (dcp.tuser4WorldrecordCodepackfetchrecordArray != null) {
				codePackch = dcp.tuser4WorldrecordCodepackfetchrecordArray.tuser4WorldrecordCodepackfetchrecordItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordCodepackfetchrecordArray.itemCount=" + codePackch).Append ("|");
			int drdamSkyOrder = 0;
			if (dcp.tuser4WorldrecordQuavelororderArray != null) {
				drdamSkyOrder = dcp.tuser4WorldrecordQuavelororderArray.tuser4WorldrecordQuavelororderItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordQuavelororderArray.itemCount=" + drdamSkyOrder).Append ("|");
			int quaveLorPayNotify = 0;
			if (dcp.tuser4WorldrecordQuavelorpaynotifyArray != null) {
				quaveLorPayNotify = dcp.tuser4WorldrecordQuavelorpaynotifyArray.tuser4WorldrecordQuavelorpaynotifyItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordQuavelorpaynotifyArray.itemCount=" + quaveLorPayNotify).Append ("|");
			int ioPaylog = 0;
			if (dcp.tuser4WorldrecordIospaylogArray != null) {
				ioPaylog = dcp.tuser4WorldrecordIospaylogArray.tuser4WorldrecordIospaylogItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordIospaylogArray.itemCount=" + ioPaylog).Append ("|");
			int iosVerifyLog = 0;
			if (dcp.tuser4WorldrecordIosverifylogArray != null) {
				iosVerifyLog = dcp.tuser4WorldrecordIosverifylogArray.tuser4WorldrecordIosverifylogItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordIosverifylogArray.itemCount=" + iosVerifyLog).Append ("|");
			int odreStatus = 0;
			if (dcp.tuser4WorldrecordOrderrecordstatusArray != null) {
				odreStatus = dcp.tuser4WorldrecordOrderrecordstatusArray.tuser4WorldrecordOrderrecordstatusItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordOrderrecordstatusArray.itemCount=" + odreStatus).Append ("|");
			int scheduleJobReCord = 0;
			if (dcp.tuser4WorldrecordSchedulejobrecordArray != null) {
				scheduleJobReCord = dcp.tuser4WorldrecordSchedulejobrecordArray.tuser4WorldrecordSchedulejobrecordItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordSchedulejobrecordArray.itemCount=" + scheduleJobReCord).Append ("|");
			int elnolinOrder = 0;
			if (dcp.tuser4WorldrecordTaiqiorderArray != null) {
				elnolinOrder = dcp.tuser4WorldrecordTaiqiorderArray.tuser4WorldrecordTaiqiorderItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordTaiqiorderArray.itemCount=" + elnolinOrder).Append ("|");
			int elnolinTransNoTify = 0;
			if (dcp.tuser4WorldrecordTaiqitransnotifyArray != null) {
				elnolinTransNoTify = dcp.tuser4WorldrecordTaiqitransnotifyArray.tuser4WorldrecordTaiqitransnotifyItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordTaiqitransnotifyArray.itemCount=" + elnolinTransNoTify).Append ("|");
			int testRwardRecd = 0;
			if (dcp.tuser4WorldrecordTestrewardrecordArray != null) {
				testRwardRecd = dcp.tuser4WorldrecordTestrewardrecordArray.tuser4WorldrecordTestrewardrecordItems.Count;
			}
			sb.Append ("dcp.tuser4WorldrecordTestrewardrecordArray.itemCount=" + testRwardRecd).Append ("|");
			// tuser4Zonerecord sits at index 351. Two tuser4Zoneserver sections follow at 352 and
			// 353.
			int zonerecordSchduleJobRecord = 0;
			if (dcp.tuser4ZonerecordSchedulejobrecordArray != null) {
				zonerecordSchduleJobRecord = dcp.tuser4ZonerecordSchedulejobrecordArray.tuser4ZonerecordSchedulejobrecordItems.Count;
			}
			sb.Append ("dcp.tuser4ZonerecordSchedulejobrecordArray.itemCount=" + zonerecordSchduleJobRecord).Append ("|");
			int zoneGameplayer = 0;
			if (dcp.tuser4ZoneserverGameplayerArray != null) {
				zoneGameplayer = dcp.tuser4ZoneserverGameplayerArray.tuser4ZoneserverGameplayerItems.Count;
			}
			sb.Append ("dcp.tuser4ZoneserverGameplayerArray.itemCount=" + zoneGameplayer).Append ("|");
			int zoneGameRoleinfo = 0;
			if (dcp.tuser4ZoneserverGameroleinfoArray != null) {
				zoneGameRoleinfo = dcp.tuser4ZoneserverGameroleinfoArray.tuser4ZoneserverGameroleinfoItems.Count;
			}
			sb.Append ("dcp.tuser4ZoneserverGameroleinfoArray.itemCount=" + zoneGameRoleinfo).Append ("|");
			// Eight tuser sections, at indices 354 to 361. Their labels begin "dcp.tuser" like the
			// eleven tuser4 sections above, so a prefix match on that text returns 22 segments.
			int userDreamskey = 0;
			if (dcp.tuserQuavelorArray != null) {
				userDreamskey = dcp.tuserQuavelorArray.tuserQuavelorItems.Count;
			}
			sb.Append ("dcp.tuserQuavelorArray.itemCount=" + userDreamskey).Append ("|");
			int userGameUser = 0;
			if (dcp.tuserGameuserArray != null) {
				userGameUser = dcp.tuserGameuserArray.tuserGameuserItems.Count;
			}
			sb.Append ("dcp.tuserGameuserArray.itemCount=" + userGameUser).Append ("|");
			int userGuestInfo = 0;
			if (dcp.tuserGuestinfoArray != null) {
				userGuestInfo = dcp.tuserGuestinfoArray.tuserGuestinfoItems.Count;
			}
			sb.Append ("dcp.tuserGuestinfoArray.itemCount=" + userGuestInfo).Append ("|");
			int userLoginInfo = 0;
			if (dcp.tuserLogininfoArray != null) {
				userLoginInfo = dcp.tuserLogininfoArray.tuserLogininfoItems.Count;
			}
			sb.Append ("dcp.tuserLogininfoArray.itemCount=" + userLoginInfo).Append ("|");
			int userPwdInfo = 0;
			if (dcp.tuserPwdinfoArray != null) {
				userPwdInfo = dcp.tuserPwdinfoArray.tuserPwdinfoItems.Count;
			}
			sb.Append ("dcp.tuserPwdinfoArray.itemCount=" + userPwdInfo).Append ("|");
			int usrRegInfo = 0;
			if (dcp.tuserReginfoArray != null) {
				usrRegInfo = dcp.tuserReginfoArray.tuserReginfoItems.Count;
			}
			sb.Append ("dcp.tuserReginfoArray.itemCount=" + usrRegInfo).Append ("|");
			int userResetPwdLog = 0;
			if (dcp.tuserResetpwdlogArray != null) {
				userResetPwdLog = dcp.tuserResetpwdlogArray.tuserResetpwdlogItems.Count;
			}
			sb.Append ("dcp.tuserResetpwdlogArray.itemCount=" + userResetPwdLog).Append ("|");
			int userTaiqiu = 0;
			if (dcp.tuserTaiqiuserArray != null) {
				userTaiqiu = dcp.tuserTaiqiuserArray.tuserTaiqiuserItems.Count;
			}
			sb.Append ("dcp.tuserTaiqiuserArray.itemCount=" + userTaiqiu).Append ("|");
			// Two tvip sections (362 and 363), then two twarnmechanism sections (364 and 365).
			int vipBuyPrice = 0;
			if (dcp.tvipCurrencybuypriceArray != null) {
				vipBuyPrice = dcp.tvipCurrencybuypriceArray.tvipCurrencybuypriceItems.Count;
			}
			sb.Append ("dcp.tvipCurrencybuypriceArray.itemCount=" + vipBuyPrice).Append ("|");
			int vipLevelInfo = 0;
			if (dcp.tvipLevelinfoArray != null) {
				vipLevelInfo = dcp.tvipLevelinfoArray.tvipLevelinfoItems.Count;
			}
			sb.Append ("dcp.tvipLevelinfoArray.itemCount=" + vipLevelInfo).Append ("|");
			int warnMechanisWarn = 0;
			if (dcp.twarnmechanismWarnArray != null) {
				warnMechanisWarn = dcp.twarnmechanismWarnArray.twarnmechanismWarnItems.Count;
			}
			sb.Append ("dcp.twarnmechanismWarnArray.itemCount=" + warnMechanisWarn).Append ("|");
			int warnMechnaWarnYype = 0;
			if (dcp.twarnmechanismWarntypeArray != null) {
				warnMechnaWarnYype = dcp.twarnmechanismWarntypeArray.twarnmechanismWarntypeItems.Count;
			}
			sb.Append ("dcp.twarnmechanismWarntypeArray.itemCount=" + warnMechnaWarnYype).Append ("|");
			// Fifteen twebadmin sections start here, at indices 366 to 380. This is the largest
			// group in the method.
			int webAdminActivity = 0;
			if (dcp.twebadminActivitiesscheduleArray != null) {
				webAdminActivity = dcp.twebadminActivitiesscheduleArray.twebadminActivitiesscheduleItems.Count;
			}
			sb.Append ("dcp.twebadminActivitiesscheduleArray.itemCount=" + webAdminActivity).Append ("|");
			int webAdminClientversion = 0;
			if (dcp.twebadminClientversionArray != null) {
				webAdminClientversion = dcp.twebadminClientversionArray.twebadminClientversionItems.Count;
			}
			sb.Append ("dcp.twebadminClientversionArray.itemCount=" + webAdminClientversion).Append ("|");
			int webAdminFullUpdate = 0;
			if (dcp.twebadminFullupdateversioncontrolArray != null) {
				webAdminFullUpdate = dcp.twebadminFullupdateversioncontrolArray.twebadminFullupdateversioncontrolItems.Count;
			}
			sb.Append ("dcp.twebadminFullupdateversioncontrolArray.itemCount=" + webAdminFullUpdate).Append ("|");
			int webAdminGateholdControl = 0;
			if (dcp.twebadminGamezonehaltcontrolArray != null) {
				webAdminGateholdControl = dcp.twebadminGamezonehaltcontrolArray.twebadminGamezonehaltcontrolItems.Count;
			}
			sb.Append ("dcp.twebadminGamezonehaltcontrolArray.itemCount=" + webAdminGateholdControl).Append ("|");
			int webAdminMinioniplist = 0;
			if (dcp.twebadminMinioniplistArray != null) {
				webAdminMinioniplist = dcp.twebadminMinioniplistArray.twebadminMinioniplistItems.Count;
			}
			sb.Append ("dcp.twebadminMinioniplistArray.itemCount=" + webAdminMinioniplist).Append ("|");
			int webAdminMinionList = 0;
			if (dcp.twebadminMinionlistArray != null) {
				webAdminMinionList = dcp.twebadminMinionlistArray.twebadminMinionlistItems.Count;
			}
			sb.Append ("dcp.twebadminMinionlistArray.itemCount=" + webAdminMinionList).Append ("|");
			int webAdminRecomand = 0;
			if (dcp.twebadminRecommandserverqueueArray != null) {
				webAdminRecomand = dcp.twebadminRecommandserverqueueArray.twebadminRecommandserverqueueItems.Count;
			}
			sb.Append ("dcp.twebadminRecommandserverqueueArray.itemCount=" + webAdminRecomand).Append ("|");
			int webAdminServerOnline = 0;
			if (dcp.twebadminServeronlinestatussimpleArray != null) {
				webAdminServerOnline = dcp.twebadminServeronlinestatussimpleArray.twebadminServeronlinestatussimpleItems.Count;
			}
			sb.Append ("dcp.twebadminServeronlinestatussimpleArray.itemCount=" + webAdminServerOnline).Append ("|");
			int webAdminServerSnap = 0;
			if (dcp.twebadminServeronlinestatussnapshotArray != null) {
				webAdminServerSnap = dcp.twebadminServeronlinestatussnapshotArray.twebadminServeronlinestatussnapshotItems.Count;
			}
			sb.Append ("dcp.twebadminServeronlinestatussnapshotArray.itemCount=" + webAdminServerSnap).Append ("|");
			int webAdminStartupActivity = 0;
			if (dcp.twebadminStartupactivityscheduleArray != null) {
				webAdminStartupActivity = dcp.twebadminStartupactivityscheduleArray.twebadminStartupactivityscheduleItems.Count;
			}
			sb.Append ("dcp.twebadminStartupactivityscheduleArray.itemCount=" + webAdminStartupActivity).Append ("|");
			int webAdminBannedRecord = 0;
			if (dcp.twebadminTbannedrecordArray != null) {
				webAdminBannedRecord = dcp.twebadminTbannedrecordArray.twebadminTbannedrecordItems.Count;
			}
			sb.Append ("dcp.twebadminTbannedrecordArray.itemCount=" + webAdminBannedRecord).Append ("|");
			int webAdminOperationAction = 0;
			if (dcp.twebadminToperationactionscheduleArray != null) {
				webAdminOperationAction = dcp.twebadminToperationactionscheduleArray.twebadminToperationactionscheduleItems.Count;
			}
			sb.Append ("dcp.twebadminToperationactionscheduleArray.itemCount=" + webAdminOperationAction).Append ("|");
			int webAdminOpAction = 0;
			if (dcp.twebadminToperationactiontypeArray != null) {
				webAdminOpAction = dcp.twebadminToperationactiontypeArray.twebadminToperationactiontypeItems.Count;
			}
			sb.Append ("dcp.twebadminToperationactiontypeArray.itemCount=" + webAdminOpAction).Append ("|");
			int webAdminOpSubAction = 0;
			if (dcp.twebadminToperationsubactionArray != null) {
				webAdminOpSubAction = dcp.twebadminToperationsubactionArray.twebadminToperationsubactionItems.Count;
			}
			sb.Append ("dcp.twebadminToperationsubactionArray.itemCount=" + webAdminOpSubAction).Append ("|");
			int webAdminUpDateNotice = 0;
			if (dcp.twebadminUpdatenoticeArray != null) {
				webAdminUpDateNotice = dcp.twebadminUpdatenoticeArray.twebadminUpdatenoticeItems.Count;
			}
			sb.Append ("dcp.twebadminUpdatenoticeArray.itemCount=" + webAdminUpDateNotice).Append ("|");
			// tworldconf sits at index 381, the second to last segment.
			int worldConfWorldConfg = 0;
			if (dcp.tworldconfWorldconfArray != null) {
				worldConfWorldConfg = dcp.tworldconfWorldconfArray.tworldconfWorldconfItems.Count;
			}
			sb.Append ("dcp.tworldconfWorldconfArray.itemCount=" + worldConfWorldConfg).Append ("|");
			// The final section, at index 382. Segment indices run 0 to 382, one for each of the
			// 383 blocks.
			int cdzidanChuShouDian = 0;
			if (dcp.tzidanchushoudianChushoudianArray != null) {
				cdzidanChuShouDian = dcp.tzidanchushoudianChushoudianArray.tzidanchushoudianChushoudianItems.Count;
			}
			// The separator is appended here too, so the finished text always ends with '|'.
			// Splitting it on '|' without removing empty entries yields 384 elements, and the last
			// one is empty.
			sb.Append ("dcp.tzidanchushoudianChushoudianArray.itemCount=" + cdzidanChuShouDian).Append ("|");
						
			// The one conversion of the builder to a string. The result never contains a line
			// break, and '|' appears only as the separator: every label holds just letters,
			// digits, dots and one '='. A call on an object where all 383 wrappers are null
			// returns 383 segments, each ending "=0".
			return(sb.ToString ());
		}

	}

}
