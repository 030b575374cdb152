/*
 * Merges an incoming DbbeansConfig4Proto into the static ProtoBufConfigUtil.dbbeansConfigLocal,
 * and creates that local config first if it is null. The version list dbVerList is rebuilt
 * outright. Each table array has its own block. A block runs only when the incoming array and its
 * item list are both non-null and hold at least one item. It passes the array to the matching
 * helper's syncServerConfig and then points the local field at that same array. Tables that arrive
 * missing or empty keep whatever the local config already held, so one call can update any subset
 * of tables.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.Common
{
    public partial class ProtoBufConfigUtil
    {

        /// <summary>
        /// Updates dbbeansConfigLocal in place from one incoming config and returns nothing. The
        /// steps run in a fixed order: null guard, creation of the local config, version list, then
        /// the table blocks from top to bottom. Nothing is rolled back. If a helper throws partway,
        /// the version list and every table before the failing one are already updated, while the
        /// failing table and all tables after it keep their old local arrays. Example: an incoming
        /// config with only tcommErrcodeArray holding 3 items replaces that one local table and
        /// leaves every other table as it was.
        /// </summary>
        public static void syncAllDbbeansConfig(DbbeansConfig4Proto dbbeansConfig)
        {
            // A null input returns before anything is touched, so dbbeansConfigLocal is neither
            // created nor changed and the warning below is not logged.
            if (dbbeansConfig == null)
            {
                return;
            }
            // The local config must exist before the blocks below assign into it; without this
            // step the first assignment would throw a NullReferenceException.
            if (ProtoBufConfigUtil.dbbeansConfigLocal == null)
            {
                // Logged when no local config was set up before this sync; the sync still goes
                // ahead rather than stopping.
                BLDebug.LogWarning("dbbeansConfigLocal not init ");
                // A newly constructed config becomes the local one, so after this call it holds
                // the version list, the tables the incoming config supplied, and constructor
                // defaults for everything else.
                ProtoBufConfigUtil.dbbeansConfigLocal = new DbbeansConfig4Proto();
            }
            // The version list is rebuilt rather than merged, and clearing first means no old
            // entry survives. Example: local [a, b] with incoming [c] gives [c]. An empty incoming
            // list leaves the local list empty, unlike the table blocks, which ignore empty input.
            ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.Clear();
            // The elements are copied into the existing local list object, so holders of that list
            // see the new contents, and the incoming list object is not shared. This runs before
            // any table block, so the versions are updated even if a later helper throws.
            ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.AddRange(dbbeansConfig.dbVerList);

            // First table block. The three checks use &&, so a null taiAiparameterArray stops
            // evaluation before taiAiparameterItems or its Count is read.
            if (dbbeansConfig.taiAiparameterArray != null && dbbeansConfig.taiAiparameterArray.taiAiparameterItems != null && dbbeansConfig.taiAiparameterArray.taiAiparameterItems.Count > 0)
            {
                // The helper receives taiAiparameterArray while dbbeansConfigLocal still holds the
                // previous array for this table, because the field is only assigned on the next
                // line.
                TaiAiparameter4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.taiAiparameterArray);
                // The local field now refers to the same array object as the incoming config
                // rather than a copy, so later changes to that object show up through
                // dbbeansConfigLocal too.
                ProtoBufConfigUtil.dbbeansConfigLocal.taiAiparameterArray = dbbeansConfig.taiAiparameterArray;
            }
            // If taiGobalcfgArray is null, has null items or has zero items, the local
            // taiGobalcfgArray is left untouched and its helper is not called.
            if (dbbeansConfig.taiGobalcfgArray != null && dbbeansConfig.taiGobalcfgArray.taiGobalcfgItems != null && dbbeansConfig.taiGobalcfgArray.taiGobalcfgItems.Count > 0)
            {
                TaiGobalcfg4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.taiGobalcfgArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.taiGobalcfgArray = dbbeansConfig.taiGobalcfgArray;
            }
            // A jalvovexAwardtitleArray with an empty item list counts as absent: Count > 0 fails,
            // so an empty table cannot clear the local one.
            if (dbbeansConfig.jalvovexAwardtitleArray != null && dbbeansConfig.jalvovexAwardtitleArray.jalvovexAwardtitleItems != null && dbbeansConfig.jalvovexAwardtitleArray.jalvovexAwardtitleItems.Count > 0)
            {
                JalvovexAwardtitle4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.jalvovexAwardtitleArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.jalvovexAwardtitleArray = dbbeansConfig.jalvovexAwardtitleArray;
            }
            // Should JalvovexConf4ProtoArrayCsvHelper.syncServerConfig throw, the assignment below
            // is skipped and no later block runs, while the blocks above have already replaced
            // their local arrays.
            if (dbbeansConfig.jalvovexConfArray != null && dbbeansConfig.jalvovexConfArray.jalvovexConfItems != null && dbbeansConfig.jalvovexConfArray.jalvovexConfItems.Count > 0)
            {
                JalvovexConf4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.jalvovexConfArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.jalvovexConfArray = dbbeansConfig.jalvovexConfArray;
            }
            // Each block reads and writes only its own pair of fields; this one neither depends on
            // nor changes the jalvovex tables handled just before it.
            if (dbbeansConfig.jalvovexPointawardArray != null && dbbeansConfig.jalvovexPointawardArray.jalvovexPointawardItems != null && dbbeansConfig.jalvovexPointawardArray.jalvovexPointawardItems.Count > 0)
            {
                JalvovexPointaward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.jalvovexPointawardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.jalvovexPointawardArray = dbbeansConfig.jalvovexPointawardArray;
            }
            // Example: an incoming jalvovexRankawardinfoArray with 5 items passes all three
            // checks, so its helper runs and the local field then points at that 5-item array.
            if (dbbeansConfig.jalvovexRankawardinfoArray != null && dbbeansConfig.jalvovexRankawardinfoArray.jalvovexRankawardinfoItems != null && dbbeansConfig.jalvovexRankawardinfoArray.jalvovexRankawardinfoItems.Count > 0)
            {
                JalvovexRankawardinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.jalvovexRankawardinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.jalvovexRankawardinfoArray = dbbeansConfig.jalvovexRankawardinfoArray;
            }
            // The helper is passed the whole jalvovexToprankawardinfoArray wrapper, not just its
            // item list, and is called before the local field is switched over.
            if (dbbeansConfig.jalvovexToprankawardinfoArray != null && dbbeansConfig.jalvovexToprankawardinfoArray.jalvovexToprankawardinfoItems != null && dbbeansConfig.jalvovexToprankawardinfoArray.jalvovexToprankawardinfoItems.Count > 0)
            {
                JalvovexToprankawardinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.jalvovexToprankawardinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.jalvovexToprankawardinfoArray = dbbeansConfig.jalvovexToprankawardinfoArray;
            }
            // When tassistantAssistantArray is missing from the incoming config, the local value
            // from before this call stays in place.
            if (dbbeansConfig.tassistantAssistantArray != null && dbbeansConfig.tassistantAssistantArray.tassistantAssistantItems != null && dbbeansConfig.tassistantAssistantArray.tassistantAssistantItems.Count > 0)
            {
                TassistantAssistant4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantAssistantArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantAssistantArray = dbbeansConfig.tassistantAssistantArray;
            }
            // The null test on tassistantBaptizecostItems guards the Count read; an array object
            // whose item list is null is skipped just like a missing one.
            if (dbbeansConfig.tassistantBaptizecostArray != null && dbbeansConfig.tassistantBaptizecostArray.tassistantBaptizecostItems != null && dbbeansConfig.tassistantBaptizecostArray.tassistantBaptizecostItems.Count > 0)
            {
                TassistantBaptizecost4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantBaptizecostArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantBaptizecostArray = dbbeansConfig.tassistantBaptizecostArray;
            }
            // Rows are not merged: a non-empty tassistantBaptizeoddsArray replaces the whole local
            // array, so rows present only in the old local array are no longer in the field.
            if (dbbeansConfig.tassistantBaptizeoddsArray != null && dbbeansConfig.tassistantBaptizeoddsArray.tassistantBaptizeoddsItems != null && dbbeansConfig.tassistantBaptizeoddsArray.tassistantBaptizeoddsItems.Count > 0)
            {
                TassistantBaptizeodds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantBaptizeoddsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantBaptizeoddsArray = dbbeansConfig.tassistantBaptizeoddsArray;
            }
            // The assignment happens only after
            // TassistantLevel4ProtoArrayCsvHelper.syncServerConfig returns, so a failed helper
            // call leaves the old local tassistantLevelArray in place.
            if (dbbeansConfig.tassistantLevelArray != null && dbbeansConfig.tassistantLevelArray.tassistantLevelItems != null && dbbeansConfig.tassistantLevelArray.tassistantLevelItems.Count > 0)
            {
                TassistantLevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantLevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantLevelArray = dbbeansConfig.tassistantLevelArray;
            }
            // The order of blocks only decides how far the sync gets before a failure; no block
            // here reads a field that another block writes.
            if (dbbeansConfig.tassistantPassiveskillArray != null && dbbeansConfig.tassistantPassiveskillArray.tassistantPassiveskillItems != null && dbbeansConfig.tassistantPassiveskillArray.tassistantPassiveskillItems.Count > 0)
            {
                TassistantPassiveskill4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantPassiveskillArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantPassiveskillArray = dbbeansConfig.tassistantPassiveskillArray;
            }
            // Example: zero tassistantPassiveskillunlockItems makes the third check false, so
            // neither the helper call nor the assignment happens for this table.
            if (dbbeansConfig.tassistantPassiveskillunlockArray != null && dbbeansConfig.tassistantPassiveskillunlockArray.tassistantPassiveskillunlockItems != null && dbbeansConfig.tassistantPassiveskillunlockArray.tassistantPassiveskillunlockItems.Count > 0)
            {
                TassistantPassiveskillunlock4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantPassiveskillunlockArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantPassiveskillunlockArray = dbbeansConfig.tassistantPassiveskillunlockArray;
            }
            // If dbbeansConfigLocal was newly created at the start of this call, this table keeps
            // the value that new object was constructed with whenever tassistantQualificationArray
            // is skipped.
            if (dbbeansConfig.tassistantQualificationArray != null && dbbeansConfig.tassistantQualificationArray.tassistantQualificationItems != null && dbbeansConfig.tassistantQualificationArray.tassistantQualificationItems.Count > 0)
            {
                TassistantQualification4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantQualificationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantQualificationArray = dbbeansConfig.tassistantQualificationArray;
            }
            // Whenever the checks pass, the local tassistantSkillgroupArray and the incoming one
            // are the same object after this block.
            if (dbbeansConfig.tassistantSkillgroupArray != null && dbbeansConfig.tassistantSkillgroupArray.tassistantSkillgroupItems != null && dbbeansConfig.tassistantSkillgroupArray.tassistantSkillgroupItems.Count > 0)
            {
                TassistantSkillgroup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantSkillgroupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantSkillgroupArray = dbbeansConfig.tassistantSkillgroupArray;
            }
            // Skipped tables produce no log entry. Only the missing local config above is logged,
            // so an absent tassistantSkillscoreArray passes silently.
            if (dbbeansConfig.tassistantSkillscoreArray != null && dbbeansConfig.tassistantSkillscoreArray.tassistantSkillscoreItems != null && dbbeansConfig.tassistantSkillscoreArray.tassistantSkillscoreItems.Count > 0)
            {
                TassistantSkillscore4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantSkillscoreArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantSkillscoreArray = dbbeansConfig.tassistantSkillscoreArray;
            }
            // Every table block uses the same three parts: the three-part test, then the helper
            // call, then the assignment. A block added in this style needs all three parts to
            // behave the same way.
            if (dbbeansConfig.tassistantStarArray != null && dbbeansConfig.tassistantStarArray.tassistantStarItems != null && dbbeansConfig.tassistantStarArray.tassistantStarItems.Count > 0)
            {
                TassistantStar4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tassistantStarArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tassistantStarArray = dbbeansConfig.tassistantStarArray;
            }
            // First of the tbackpack tables. Each is checked and synced on its own, so one
            // arriving empty does not stop the others from updating.
            if (dbbeansConfig.tbackpackGiftpackArray != null && dbbeansConfig.tbackpackGiftpackArray.tbackpackGiftpackItems != null && dbbeansConfig.tbackpackGiftpackArray.tbackpackGiftpackItems.Count > 0)
            {
                TbackpackGiftpack4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbackpackGiftpackArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbackpackGiftpackArray = dbbeansConfig.tbackpackGiftpackArray;
            }
            // A null tbackpackItemArray short-circuits the condition, so
            // tbackpackItemArray.tbackpackItemItems is never dereferenced.
            if (dbbeansConfig.tbackpackItemArray != null && dbbeansConfig.tbackpackItemArray.tbackpackItemItems != null && dbbeansConfig.tbackpackItemArray.tbackpackItemItems.Count > 0)
            {
                TbackpackItem4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbackpackItemArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbackpackItemArray = dbbeansConfig.tbackpackItemArray;
            }
            // The helper for tbackpackItemeffectArray runs while the local field still holds the
            // earlier array; that array is only replaced once the helper has returned.
            if (dbbeansConfig.tbackpackItemeffectArray != null && dbbeansConfig.tbackpackItemeffectArray.tbackpackItemeffectItems != null && dbbeansConfig.tbackpackItemeffectArray.tbackpackItemeffectItems.Count > 0)
            {
                TbackpackItemeffect4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbackpackItemeffectArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbackpackItemeffectArray = dbbeansConfig.tbackpackItemeffectArray;
            }
            // An empty tbackpackItemparamItems list is treated as no update, so the local
            // tbackpackItemparamArray cannot be emptied through this method.
            if (dbbeansConfig.tbackpackItemparamArray != null && dbbeansConfig.tbackpackItemparamArray.tbackpackItemparamItems != null && dbbeansConfig.tbackpackItemparamArray.tbackpackItemparamItems.Count > 0)
            {
                TbackpackItemparam4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbackpackItemparamArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbackpackItemparamArray = dbbeansConfig.tbackpackItemparamArray;
            }
            // If TbaptizationAptitudesuit4ProtoArrayCsvHelper.syncServerConfig throws, this table
            // and all tables below it keep their previous local arrays.
            if (dbbeansConfig.tbaptizationAptitudesuitArray != null && dbbeansConfig.tbaptizationAptitudesuitArray.tbaptizationAptitudesuitItems != null && dbbeansConfig.tbaptizationAptitudesuitArray.tbaptizationAptitudesuitItems.Count > 0)
            {
                TbaptizationAptitudesuit4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbaptizationAptitudesuitArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbaptizationAptitudesuitArray = dbbeansConfig.tbaptizationAptitudesuitArray;
            }
            // Example: an incoming tbaptizationAttributeweightArray with 2 items over a local one
            // with 7 leaves the local field pointing at the 2-item array.
            if (dbbeansConfig.tbaptizationAttributeweightArray != null && dbbeansConfig.tbaptizationAttributeweightArray.tbaptizationAttributeweightItems != null && dbbeansConfig.tbaptizationAttributeweightArray.tbaptizationAttributeweightItems.Count > 0)
            {
                TbaptizationAttributeweight4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbaptizationAttributeweightArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbaptizationAttributeweightArray = dbbeansConfig.tbaptizationAttributeweightArray;
            }
            // After this block, the local config shares tbaptizationBaptizeaptitudeArray with the
            // incoming config object rather than holding a separate copy.
            if (dbbeansConfig.tbaptizationBaptizeaptitudeArray != null && dbbeansConfig.tbaptizationBaptizeaptitudeArray.tbaptizationBaptizeaptitudeItems != null && dbbeansConfig.tbaptizationBaptizeaptitudeArray.tbaptizationBaptizeaptitudeItems.Count > 0)
            {
                TbaptizationBaptizeaptitude4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbaptizationBaptizeaptitudeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbaptizationBaptizeaptitudeArray = dbbeansConfig.tbaptizationBaptizeaptitudeArray;
            }
            // A tbasetaskBasetaskArray whose item list is null is skipped, the same as when the
            // array itself is null.
            if (dbbeansConfig.tbasetaskBasetaskArray != null && dbbeansConfig.tbasetaskBasetaskArray.tbasetaskBasetaskItems != null && dbbeansConfig.tbasetaskBasetaskArray.tbasetaskBasetaskItems.Count > 0)
            {
                TbasetaskBasetask4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbasetaskBasetaskArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbasetaskBasetaskArray = dbbeansConfig.tbasetaskBasetaskArray;
            }
            // This table is checked independently of tbasetaskBasetaskArray above: either can
            // update while the other keeps its old local value.
            if (dbbeansConfig.tbasetaskBasetaskrewardArray != null && dbbeansConfig.tbasetaskBasetaskrewardArray.tbasetaskBasetaskrewardItems != null && dbbeansConfig.tbasetaskBasetaskrewardArray.tbasetaskBasetaskrewardItems.Count > 0)
            {
                TbasetaskBasetaskreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbasetaskBasetaskrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbasetaskBasetaskrewardArray = dbbeansConfig.tbasetaskBasetaskrewardArray;
            }
            // Only a non-empty tbasetaskNpcArray reaches its helper, so this method never hands
            // that helper null or an empty item list.
            if (dbbeansConfig.tbasetaskNpcArray != null && dbbeansConfig.tbasetaskNpcArray.tbasetaskNpcItems != null && dbbeansConfig.tbasetaskNpcArray.tbasetaskNpcItems.Count > 0)
            {
                TbasetaskNpc4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbasetaskNpcArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbasetaskNpcArray = dbbeansConfig.tbasetaskNpcArray;
            }
            // Nothing is returned or counted, so a caller cannot tell from this method which
            // tables, such as tbeginnerTbeginnerArray, were actually replaced.
            if (dbbeansConfig.tbeginnerTbeginnerArray != null && dbbeansConfig.tbeginnerTbeginnerArray.tbeginnerTbeginnerItems != null && dbbeansConfig.tbeginnerTbeginnerArray.tbeginnerTbeginnerItems.Count > 0)
            {
                TbeginnerTbeginner4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tbeginnerTbeginnerArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tbeginnerTbeginnerArray = dbbeansConfig.tbeginnerTbeginnerArray;
            }
            // First tblfight block. Like the rest, a failure in its helper stops the method and
            // leaves this field and everything after it unchanged.
            if (dbbeansConfig.tblfightBossbottleArray != null && dbbeansConfig.tblfightBossbottleArray.tblfightBossbottleItems != null && dbbeansConfig.tblfightBossbottleArray.tblfightBossbottleItems.Count > 0)
            {
                TblfightBossbottle4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightBossbottleArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightBossbottleArray = dbbeansConfig.tblfightBossbottleArray;
            }
            // Example: a null tblfightDamageenlargeArray makes the first operand false, so the
            // whole if is skipped without touching the local field.
            if (dbbeansConfig.tblfightDamageenlargeArray != null && dbbeansConfig.tblfightDamageenlargeArray.tblfightDamageenlargeItems != null && dbbeansConfig.tblfightDamageenlargeArray.tblfightDamageenlargeItems.Count > 0)
            {
                TblfightDamageenlarge4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightDamageenlargeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightDamageenlargeArray = dbbeansConfig.tblfightDamageenlargeArray;
            }
            // Replacement is by reference: after the assignment, the previous local
            // tblfightFightclasscfgArray is no longer reachable through dbbeansConfigLocal.
            if (dbbeansConfig.tblfightFightclasscfgArray != null && dbbeansConfig.tblfightFightclasscfgArray.tblfightFightclasscfgItems != null && dbbeansConfig.tblfightFightclasscfgArray.tblfightFightclasscfgItems.Count > 0)
            {
                TblfightFightclasscfg4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightFightclasscfgArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightFightclasscfgArray = dbbeansConfig.tblfightFightclasscfgArray;
            }
            // The helper call comes before the assignment, so a thrown exception leaves the local
            // tblfightFightdataArray as it was.
            if (dbbeansConfig.tblfightFightdataArray != null && dbbeansConfig.tblfightFightdataArray.tblfightFightdataItems != null && dbbeansConfig.tblfightFightdataArray.tblfightFightdataItems.Count > 0)
            {
                TblfightFightdata4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightFightdataArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightFightdataArray = dbbeansConfig.tblfightFightdataArray;
            }
            // Non-empty means at least one item, so a tblfightGobalcfgArray with exactly 1 item is
            // enough to replace the whole local table.
            if (dbbeansConfig.tblfightGobalcfgArray != null && dbbeansConfig.tblfightGobalcfgArray.tblfightGobalcfgItems != null && dbbeansConfig.tblfightGobalcfgArray.tblfightGobalcfgItems.Count > 0)
            {
                TblfightGobalcfg4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightGobalcfgArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightGobalcfgArray = dbbeansConfig.tblfightGobalcfgArray;
            }
            // A missing tblfightNpcinfoArray keeps the local one, so a partial incoming config
            // leaves untouched tables in their earlier state.
            if (dbbeansConfig.tblfightNpcinfoArray != null && dbbeansConfig.tblfightNpcinfoArray.tblfightNpcinfoItems != null && dbbeansConfig.tblfightNpcinfoArray.tblfightNpcinfoItems.Count > 0)
            {
                TblfightNpcinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightNpcinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightNpcinfoArray = dbbeansConfig.tblfightNpcinfoArray;
            }
            // The Count check runs last, after both null checks have passed, so reading
            // tblfightRoleinfoItems.Count cannot hit a null list.
            if (dbbeansConfig.tblfightRoleinfoArray != null && dbbeansConfig.tblfightRoleinfoArray.tblfightRoleinfoItems != null && dbbeansConfig.tblfightRoleinfoArray.tblfightRoleinfoItems.Count > 0)
            {
                TblfightRoleinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblfightRoleinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblfightRoleinfoArray = dbbeansConfig.tblfightRoleinfoArray;
            }
            // First tblskill block. As in every other block, its helper gets the array before the
            // local field changes.
            if (dbbeansConfig.tblskillAnimationinfoArray != null && dbbeansConfig.tblskillAnimationinfoArray.tblskillAnimationinfoItems != null && dbbeansConfig.tblskillAnimationinfoArray.tblskillAnimationinfoItems.Count > 0)
            {
                TblskillAnimationinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillAnimationinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillAnimationinfoArray = dbbeansConfig.tblskillAnimationinfoArray;
            }
            // An incoming tblskillAnimationlengthArray with 0 items leaves both the local field
            // and its helper untouched by this call.
            if (dbbeansConfig.tblskillAnimationlengthArray != null && dbbeansConfig.tblskillAnimationlengthArray.tblskillAnimationlengthItems != null && dbbeansConfig.tblskillAnimationlengthArray.tblskillAnimationlengthItems.Count > 0)
            {
                TblskillAnimationlength4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillAnimationlengthArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillAnimationlengthArray = dbbeansConfig.tblskillAnimationlengthArray;
            }
            // Blocks run from top to bottom, so tblskillAttackareaArray is synced only after every
            // table above it has been handled without an exception.
            if (dbbeansConfig.tblskillAttackareaArray != null && dbbeansConfig.tblskillAttackareaArray.tblskillAttackareaItems != null && dbbeansConfig.tblskillAttackareaArray.tblskillAttackareaItems.Count > 0)
            {
                TblskillAttackarea4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillAttackareaArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillAttackareaArray = dbbeansConfig.tblskillAttackareaArray;
            }
            // The local tblskillBulletinfoArray is swapped for the incoming object as a whole;
            // this method does no per-row comparison or merge.
            if (dbbeansConfig.tblskillBulletinfoArray != null && dbbeansConfig.tblskillBulletinfoArray.tblskillBulletinfoItems != null && dbbeansConfig.tblskillBulletinfoArray.tblskillBulletinfoItems.Count > 0)
            {
                TblskillBulletinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillBulletinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillBulletinfoArray = dbbeansConfig.tblskillBulletinfoArray;
            }
            // Skipped for a null tblskillEffect4BulletinfoArray or for a null or empty item list,
            // so the local field keeps its prior array.
            if (dbbeansConfig.tblskillEffect4BulletinfoArray != null && dbbeansConfig.tblskillEffect4BulletinfoArray.tblskillEffect4BulletinfoItems != null && dbbeansConfig.tblskillEffect4BulletinfoArray.tblskillEffect4BulletinfoItems.Count > 0)
            {
                TblskillEffect4Bulletinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillEffect4BulletinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillEffect4BulletinfoArray = dbbeansConfig.tblskillEffect4BulletinfoArray;
            }
            // If the helper for tblskillSkillfcArray throws, earlier tables stay replaced and
            // nothing restores them, so the local state can mix old and new tables.
            if (dbbeansConfig.tblskillSkillfcArray != null && dbbeansConfig.tblskillSkillfcArray.tblskillSkillfcItems != null && dbbeansConfig.tblskillSkillfcArray.tblskillSkillfcItems.Count > 0)
            {
                TblskillSkillfc4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillSkillfcArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillSkillfcArray = dbbeansConfig.tblskillSkillfcArray;
            }
            // Example: an incoming config carrying only tblskillSkillinfoArray with 10 items
            // updates just this field among all the table blocks.
            if (dbbeansConfig.tblskillSkillinfoArray != null && dbbeansConfig.tblskillSkillinfoArray.tblskillSkillinfoItems != null && dbbeansConfig.tblskillSkillinfoArray.tblskillSkillinfoItems.Count > 0)
            {
                TblskillSkillinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillSkillinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillSkillinfoArray = dbbeansConfig.tblskillSkillinfoArray;
            }
            // The incoming tblskillTargetcondArray object becomes the local one, and the method
            // keeps no separate copy of the old one to fall back on.
            if (dbbeansConfig.tblskillTargetcondArray != null && dbbeansConfig.tblskillTargetcondArray.tblskillTargetcondItems != null && dbbeansConfig.tblskillTargetcondArray.tblskillTargetcondItems.Count > 0)
            {
                TblskillTargetcond4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillTargetcondArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillTargetcondArray = dbbeansConfig.tblskillTargetcondArray;
            }
            // Null or empty tblskillTargetselectItems means no change here, so this method never
            // calls the helper with an empty table.
            if (dbbeansConfig.tblskillTargetselectArray != null && dbbeansConfig.tblskillTargetselectArray.tblskillTargetselectItems != null && dbbeansConfig.tblskillTargetselectArray.tblskillTargetselectItems.Count > 0)
            {
                TblskillTargetselect4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillTargetselectArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillTargetselectArray = dbbeansConfig.tblskillTargetselectArray;
            }
            // The local tblskillTriggerArray is still the earlier one while its helper runs; only
            // afterwards does the field take the incoming object.
            if (dbbeansConfig.tblskillTriggerArray != null && dbbeansConfig.tblskillTriggerArray.tblskillTriggerItems != null && dbbeansConfig.tblskillTriggerArray.tblskillTriggerItems.Count > 0)
            {
                TblskillTrigger4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillTriggerArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillTriggerArray = dbbeansConfig.tblskillTriggerArray;
            }
            // This block is separate from the tblskill blocks above despite the shared prefix;
            // each block only looks at its own array and items.
            if (dbbeansConfig.tblskillbuffBuffArray != null && dbbeansConfig.tblskillbuffBuffArray.tblskillbuffBuffItems != null && dbbeansConfig.tblskillbuffBuffArray.tblskillbuffBuffItems.Count > 0)
            {
                TblskillbuffBuff4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillbuffBuffArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillbuffBuffArray = dbbeansConfig.tblskillbuffBuffArray;
            }
            // A null tblskillbuffTypeArray is harmless: the && chain stops at the first false
            // test, so none of its members is read.
            if (dbbeansConfig.tblskillbuffTypeArray != null && dbbeansConfig.tblskillbuffTypeArray.tblskillbuffTypeItems != null && dbbeansConfig.tblskillbuffTypeArray.tblskillbuffTypeItems.Count > 0)
            {
                TblskillbuffType4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblskillbuffTypeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblskillbuffTypeArray = dbbeansConfig.tblskillbuffTypeArray;
            }
            // First tblstatus block. An exception from its helper leaves this table and all later
            // tables unchanged, while earlier ones stay replaced.
            if (dbbeansConfig.tblstatusActionstatusmapArray != null && dbbeansConfig.tblstatusActionstatusmapArray.tblstatusActionstatusmapItems != null && dbbeansConfig.tblstatusActionstatusmapArray.tblstatusActionstatusmapItems.Count > 0)
            {
                TblstatusActionstatusmap4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblstatusActionstatusmapArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblstatusActionstatusmapArray = dbbeansConfig.tblstatusActionstatusmapArray;
            }
            // Example: tblstatusStatusconditionItems with 4 entries passes, the helper runs, and
            // then the local field points at the same 4-entry array.
            if (dbbeansConfig.tblstatusStatusconditionArray != null && dbbeansConfig.tblstatusStatusconditionArray.tblstatusStatusconditionItems != null && dbbeansConfig.tblstatusStatusconditionArray.tblstatusStatusconditionItems.Count > 0)
            {
                TblstatusStatuscondition4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblstatusStatusconditionArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblstatusStatusconditionArray = dbbeansConfig.tblstatusStatusconditionArray;
            }
            // When tblstatusStatusinfoArray is absent, the local table keeps whatever contents it
            // had before this call.
            if (dbbeansConfig.tblstatusStatusinfoArray != null && dbbeansConfig.tblstatusStatusinfoArray.tblstatusStatusinfoItems != null && dbbeansConfig.tblstatusStatusinfoArray.tblstatusStatusinfoItems.Count > 0)
            {
                TblstatusStatusinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tblstatusStatusinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tblstatusStatusinfoArray = dbbeansConfig.tblstatusStatusinfoArray;
            }
            // The helper is given the same object that ends up in dbbeansConfigLocal, since both
            // lines use the incoming tchatChatemotionArray.
            if (dbbeansConfig.tchatChatemotionArray != null && dbbeansConfig.tchatChatemotionArray.tchatChatemotionItems != null && dbbeansConfig.tchatChatemotionArray.tchatChatemotionItems.Count > 0)
            {
                TchatChatemotion4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tchatChatemotionArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tchatChatemotionArray = dbbeansConfig.tchatChatemotionArray;
            }
            // No local table can be reset to empty here: an empty tchatChatsmallemotionItems list
            // fails Count > 0 and is ignored.
            if (dbbeansConfig.tchatChatsmallemotionArray != null && dbbeansConfig.tchatChatsmallemotionArray.tchatChatsmallemotionItems != null && dbbeansConfig.tchatChatsmallemotionArray.tchatChatsmallemotionItems.Count > 0)
            {
                TchatChatsmallemotion4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tchatChatsmallemotionArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tchatChatsmallemotionArray = dbbeansConfig.tchatChatsmallemotionArray;
            }
            // First tcomm block. Like the others it is independent, so skipping
            // tcommActiverewardArray does not affect the tcomm tables that follow.
            if (dbbeansConfig.tcommActiverewardArray != null && dbbeansConfig.tcommActiverewardArray.tcommActiverewardItems != null && dbbeansConfig.tcommActiverewardArray.tcommActiverewardItems.Count > 0)
            {
                TcommActivereward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommActiverewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommActiverewardArray = dbbeansConfig.tcommActiverewardArray;
            }
            // Helper first, then assignment: if syncServerConfig fails for tcommAttrmappingArray,
            // the local field is not pointed at the new array.
            if (dbbeansConfig.tcommAttrmappingArray != null && dbbeansConfig.tcommAttrmappingArray.tcommAttrmappingItems != null && dbbeansConfig.tcommAttrmappingArray.tcommAttrmappingItems.Count > 0)
            {
                TcommAttrmapping4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommAttrmappingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommAttrmappingArray = dbbeansConfig.tcommAttrmappingArray;
            }
            // The local tcommCommconfArray is replaced as a whole object whenever at least one
            // item arrives, never row by row.
            if (dbbeansConfig.tcommCommconfArray != null && dbbeansConfig.tcommCommconfArray.tcommCommconfItems != null && dbbeansConfig.tcommCommconfArray.tcommCommconfItems.Count > 0)
            {
                TcommCommconf4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommCommconfArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommCommconfArray = dbbeansConfig.tcommCommconfArray;
            }
            // Example: tcommErrcodeArray is present but tcommErrcodeItems is null, so the second
            // check fails and the local table is kept.
            if (dbbeansConfig.tcommErrcodeArray != null && dbbeansConfig.tcommErrcodeArray.tcommErrcodeItems != null && dbbeansConfig.tcommErrcodeArray.tcommErrcodeItems.Count > 0)
            {
                TcommErrcode4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommErrcodeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommErrcodeArray = dbbeansConfig.tcommErrcodeArray;
            }
            // The version list has already been rebuilt by this point, so a failure in this helper
            // leaves new versions alongside an old local tcommLogicsceneinfoArray.
            if (dbbeansConfig.tcommLogicsceneinfoArray != null && dbbeansConfig.tcommLogicsceneinfoArray.tcommLogicsceneinfoItems != null && dbbeansConfig.tcommLogicsceneinfoArray.tcommLogicsceneinfoItems.Count > 0)
            {
                TcommLogicsceneinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommLogicsceneinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommLogicsceneinfoArray = dbbeansConfig.tcommLogicsceneinfoArray;
            }
            // Because the array is shared by reference, dbbeansConfigLocal and the incoming config
            // point at the same tcommMechaattributeArray after this block runs.
            if (dbbeansConfig.tcommMechaattributeArray != null && dbbeansConfig.tcommMechaattributeArray.tcommMechaattributeItems != null && dbbeansConfig.tcommMechaattributeArray.tcommMechaattributeItems.Count > 0)
            {
                TcommMechaattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommMechaattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommMechaattributeArray = dbbeansConfig.tcommMechaattributeArray;
            }
            // A missing tcommMoneyenumerationArray is not treated as an error; the block is
            // skipped without a log line.
            if (dbbeansConfig.tcommMoneyenumerationArray != null && dbbeansConfig.tcommMoneyenumerationArray.tcommMoneyenumerationItems != null && dbbeansConfig.tcommMoneyenumerationArray.tcommMoneyenumerationItems.Count > 0)
            {
                TcommMoneyenumeration4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommMoneyenumerationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommMoneyenumerationArray = dbbeansConfig.tcommMoneyenumerationArray;
            }
            // Count > 0 is the only size rule; no upper limit on tcommPlayeractivityItems is
            // checked before the helper gets the array.
            if (dbbeansConfig.tcommPlayeractivityArray != null && dbbeansConfig.tcommPlayeractivityArray.tcommPlayeractivityItems != null && dbbeansConfig.tcommPlayeractivityArray.tcommPlayeractivityItems.Count > 0)
            {
                TcommPlayeractivity4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommPlayeractivityArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommPlayeractivityArray = dbbeansConfig.tcommPlayeractivityArray;
            }
            // This block is separate from the tcomm blocks above: tcommanderCommanderlevelArray
            // has its own checks and helper and updates on its own.
            if (dbbeansConfig.tcommanderCommanderlevelArray != null && dbbeansConfig.tcommanderCommanderlevelArray.tcommanderCommanderlevelItems != null && dbbeansConfig.tcommanderCommanderlevelArray.tcommanderCommanderlevelItems.Count > 0)
            {
                TcommanderCommanderlevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcommanderCommanderlevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcommanderCommanderlevelArray = dbbeansConfig.tcommanderCommanderlevelArray;
            }
            // First tcompeterank block. Its helper sees the incoming array while the local field
            // still holds the old one.
            if (dbbeansConfig.tcompeterankFightvaluerankArray != null && dbbeansConfig.tcompeterankFightvaluerankArray.tcompeterankFightvaluerankItems != null && dbbeansConfig.tcompeterankFightvaluerankArray.tcompeterankFightvaluerankItems.Count > 0)
            {
                TcompeterankFightvaluerank4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcompeterankFightvaluerankArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcompeterankFightvaluerankArray = dbbeansConfig.tcompeterankFightvaluerankArray;
            }
            // Example: 0 items in tcompeterankFightvaluerewardItems means the local
            // tcompeterankFightvaluerewardArray from before survives this call.
            if (dbbeansConfig.tcompeterankFightvaluerewardArray != null && dbbeansConfig.tcompeterankFightvaluerewardArray.tcompeterankFightvaluerewardItems != null && dbbeansConfig.tcompeterankFightvaluerewardArray.tcompeterankFightvaluerewardItems.Count > 0)
            {
                TcompeterankFightvaluereward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcompeterankFightvaluerewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcompeterankFightvaluerewardArray = dbbeansConfig.tcompeterankFightvaluerewardArray;
            }
            // A throw from the helper here stops the method, so tcompeterankLevelrankArray and all
            // later tables keep their previous local arrays.
            if (dbbeansConfig.tcompeterankLevelrankArray != null && dbbeansConfig.tcompeterankLevelrankArray.tcompeterankLevelrankItems != null && dbbeansConfig.tcompeterankLevelrankArray.tcompeterankLevelrankItems.Count > 0)
            {
                TcompeterankLevelrank4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcompeterankLevelrankArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcompeterankLevelrankArray = dbbeansConfig.tcompeterankLevelrankArray;
            }
            // Once the check passes, the old local tcompeterankLevelrewardArray is replaced
            // outright by the incoming object, with no merging of rows.
            if (dbbeansConfig.tcompeterankLevelrewardArray != null && dbbeansConfig.tcompeterankLevelrewardArray.tcompeterankLevelrewardItems != null && dbbeansConfig.tcompeterankLevelrewardArray.tcompeterankLevelrewardItems.Count > 0)
            {
                TcompeterankLevelreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcompeterankLevelrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcompeterankLevelrewardArray = dbbeansConfig.tcompeterankLevelrewardArray;
            }
            // A null tcompoundCompoundArray, null items or zero items each skip the block; only a
            // populated table reaches the helper.
            if (dbbeansConfig.tcompoundCompoundArray != null && dbbeansConfig.tcompoundCompoundArray.tcompoundCompoundItems != null && dbbeansConfig.tcompoundCompoundArray.tcompoundCompoundItems.Count > 0)
            {
                TcompoundCompound4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcompoundCompoundArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcompoundCompoundArray = dbbeansConfig.tcompoundCompoundArray;
            }
            // First tconstellation block. The three tconstellation tables update independently, so
            // any one of them can change alone.
            if (dbbeansConfig.tconstellationConstellationcritArray != null && dbbeansConfig.tconstellationConstellationcritArray.tconstellationConstellationcritItems != null && dbbeansConfig.tconstellationConstellationcritArray.tconstellationConstellationcritItems.Count > 0)
            {
                TconstellationConstellationcrit4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tconstellationConstellationcritArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tconstellationConstellationcritArray = dbbeansConfig.tconstellationConstellationcritArray;
            }
            // The helper call and the assignment both use the incoming
            // tconstellationConstellationlevelArray, so the helper sees exactly the object that is
            // stored afterwards.
            if (dbbeansConfig.tconstellationConstellationlevelArray != null && dbbeansConfig.tconstellationConstellationlevelArray.tconstellationConstellationlevelItems != null && dbbeansConfig.tconstellationConstellationlevelArray.tconstellationConstellationlevelItems.Count > 0)
            {
                TconstellationConstellationlevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tconstellationConstellationlevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tconstellationConstellationlevelArray = dbbeansConfig.tconstellationConstellationlevelArray;
            }
            // Example: with 6 tconstellationConstellationslistItems the check passes, and the
            // local field ends up referring to that 6-item array.
            if (dbbeansConfig.tconstellationConstellationslistArray != null && dbbeansConfig.tconstellationConstellationslistArray.tconstellationConstellationslistItems != null && dbbeansConfig.tconstellationConstellationslistArray.tconstellationConstellationslistItems.Count > 0)
            {
                TconstellationConstellationslist4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tconstellationConstellationslistArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tconstellationConstellationslistArray = dbbeansConfig.tconstellationConstellationslistArray;
            }
            // First tcrossserverwar block. A failure in any tcrossserverwar helper leaves that
            // table and all tables after it on their old local arrays.
            if (dbbeansConfig.tcrossserverwarAttenuationruleArray != null && dbbeansConfig.tcrossserverwarAttenuationruleArray.tcrossserverwarAttenuationruleItems != null && dbbeansConfig.tcrossserverwarAttenuationruleArray.tcrossserverwarAttenuationruleItems.Count > 0)
            {
                TcrossserverwarAttenuationrule4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarAttenuationruleArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarAttenuationruleArray = dbbeansConfig.tcrossserverwarAttenuationruleArray;
            }
            // An incoming tcrossserverwarBossattributeArray that exists but has no items is
            // treated the same as one that is null.
            if (dbbeansConfig.tcrossserverwarBossattributeArray != null && dbbeansConfig.tcrossserverwarBossattributeArray.tcrossserverwarBossattributeItems != null && dbbeansConfig.tcrossserverwarBossattributeArray.tcrossserverwarBossattributeItems.Count > 0)
            {
                TcrossserverwarBossattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarBossattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarBossattributeArray = dbbeansConfig.tcrossserverwarBossattributeArray;
            }
            // Once this assignment runs, the local config no longer keeps the old
            // tcrossserverwarCopyrewardArray anywhere.
            if (dbbeansConfig.tcrossserverwarCopyrewardArray != null && dbbeansConfig.tcrossserverwarCopyrewardArray.tcrossserverwarCopyrewardItems != null && dbbeansConfig.tcrossserverwarCopyrewardArray.tcrossserverwarCopyrewardItems.Count > 0)
            {
                TcrossserverwarCopyreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarCopyrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarCopyrewardArray = dbbeansConfig.tcrossserverwarCopyrewardArray;
            }
            // The && chain is evaluated left to right, so tcrossserverwarCrossserverwarItems is
            // only read once tcrossserverwarCrossserverwarArray is known to be non-null.
            if (dbbeansConfig.tcrossserverwarCrossserverwarArray != null && dbbeansConfig.tcrossserverwarCrossserverwarArray.tcrossserverwarCrossserverwarItems != null && dbbeansConfig.tcrossserverwarCrossserverwarArray.tcrossserverwarCrossserverwarItems.Count > 0)
            {
                TcrossserverwarCrossserverwar4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarCrossserverwarArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarCrossserverwarArray = dbbeansConfig.tcrossserverwarCrossserverwarArray;
            }
            // If this table is absent, the local tcrossserverwarExprewardArray keeps its earlier
            // data for anything that reads dbbeansConfigLocal.
            if (dbbeansConfig.tcrossserverwarExprewardArray != null && dbbeansConfig.tcrossserverwarExprewardArray.tcrossserverwarExprewardItems != null && dbbeansConfig.tcrossserverwarExprewardArray.tcrossserverwarExprewardItems.Count > 0)
            {
                TcrossserverwarExpreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarExprewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarExprewardArray = dbbeansConfig.tcrossserverwarExprewardArray;
            }
            // The helper receives tcrossserverwarGroupearningsArray first; because the assignment
            // comes after, the local field only changes once the helper has finished.
            if (dbbeansConfig.tcrossserverwarGroupearningsArray != null && dbbeansConfig.tcrossserverwarGroupearningsArray.tcrossserverwarGroupearningsItems != null && dbbeansConfig.tcrossserverwarGroupearningsArray.tcrossserverwarGroupearningsItems.Count > 0)
            {
                TcrossserverwarGroupearnings4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarGroupearningsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarGroupearningsArray = dbbeansConfig.tcrossserverwarGroupearningsArray;
            }
            // Example: 3 incoming rows against 8 local rows leave the local field on the 3-row
            // array, and the 5 extra old rows are not kept in it.
            if (dbbeansConfig.tcrossserverwarRankrewardArray != null && dbbeansConfig.tcrossserverwarRankrewardArray.tcrossserverwarRankrewardItems != null && dbbeansConfig.tcrossserverwarRankrewardArray.tcrossserverwarRankrewardItems.Count > 0)
            {
                TcrossserverwarRankreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarRankrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarRankrewardArray = dbbeansConfig.tcrossserverwarRankrewardArray;
            }
            // Each non-empty incoming table is replaced on its own, so
            // tcrossserverwarResourceoutputArray can update while its neighbours keep old data.
            if (dbbeansConfig.tcrossserverwarResourceoutputArray != null && dbbeansConfig.tcrossserverwarResourceoutputArray.tcrossserverwarResourceoutputItems != null && dbbeansConfig.tcrossserverwarResourceoutputArray.tcrossserverwarResourceoutputItems.Count > 0)
            {
                TcrossserverwarResourceoutput4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarResourceoutputArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarResourceoutputArray = dbbeansConfig.tcrossserverwarResourceoutputArray;
            }
            // Skipped without a trace if tcrossserverwarSpecialresourceItems is null or empty,
            // since nothing is logged for skipped tables.
            if (dbbeansConfig.tcrossserverwarSpecialresourceArray != null && dbbeansConfig.tcrossserverwarSpecialresourceArray.tcrossserverwarSpecialresourceItems != null && dbbeansConfig.tcrossserverwarSpecialresourceArray.tcrossserverwarSpecialresourceItems.Count > 0)
            {
                TcrossserverwarSpecialresource4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tcrossserverwarSpecialresourceArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tcrossserverwarSpecialresourceArray = dbbeansConfig.tcrossserverwarSpecialresourceArray;
            }
            // First tdestroyrebel block. Both tdestroyrebel tables go through the same guard,
            // helper call and assignment as the rest.
            if (dbbeansConfig.tdestroyrebelRebelforcesArray != null && dbbeansConfig.tdestroyrebelRebelforcesArray.tdestroyrebelRebelforcesItems != null && dbbeansConfig.tdestroyrebelRebelforcesArray.tdestroyrebelRebelforcesItems.Count > 0)
            {
                TdestroyrebelRebelforces4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tdestroyrebelRebelforcesArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tdestroyrebelRebelforcesArray = dbbeansConfig.tdestroyrebelRebelforcesArray;
            }
            // If the helper for tdestroyrebelRebelforceslevelArray throws, the
            // tdestroyrebelRebelforcesArray update just above stays in place.
            if (dbbeansConfig.tdestroyrebelRebelforceslevelArray != null && dbbeansConfig.tdestroyrebelRebelforceslevelArray.tdestroyrebelRebelforceslevelItems != null && dbbeansConfig.tdestroyrebelRebelforceslevelArray.tdestroyrebelRebelforceslevelItems.Count > 0)
            {
                TdestroyrebelRebelforceslevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tdestroyrebelRebelforceslevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tdestroyrebelRebelforceslevelArray = dbbeansConfig.tdestroyrebelRebelforceslevelArray;
            }
            // An empty tdiscountsgiftbagTdiscountsgiftbagItems list cannot wipe the local table,
            // because the Count check turns it into a no-op.
            if (dbbeansConfig.tdiscountsgiftbagTdiscountsgiftbagArray != null && dbbeansConfig.tdiscountsgiftbagTdiscountsgiftbagArray.tdiscountsgiftbagTdiscountsgiftbagItems != null && dbbeansConfig.tdiscountsgiftbagTdiscountsgiftbagArray.tdiscountsgiftbagTdiscountsgiftbagItems.Count > 0)
            {
                TdiscountsgiftbagTdiscountsgiftbag4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tdiscountsgiftbagTdiscountsgiftbagArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tdiscountsgiftbagTdiscountsgiftbagArray = dbbeansConfig.tdiscountsgiftbagTdiscountsgiftbagArray;
            }
            // Example: a null tdungeonrecoveryDungeonrecoveryArray fails the first check, so the
            // local array and the helper are left alone.
            if (dbbeansConfig.tdungeonrecoveryDungeonrecoveryArray != null && dbbeansConfig.tdungeonrecoveryDungeonrecoveryArray.tdungeonrecoveryDungeonrecoveryItems != null && dbbeansConfig.tdungeonrecoveryDungeonrecoveryArray.tdungeonrecoveryDungeonrecoveryItems.Count > 0)
            {
                TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tdungeonrecoveryDungeonrecoveryArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tdungeonrecoveryDungeonrecoveryArray = dbbeansConfig.tdungeonrecoveryDungeonrecoveryArray;
            }
            // The helper sees the incoming teffectsimplificationEffectsimplificationArray before
            // dbbeansConfigLocal is changed for this table.
            if (dbbeansConfig.teffectsimplificationEffectsimplificationArray != null && dbbeansConfig.teffectsimplificationEffectsimplificationArray.teffectsimplificationEffectsimplificationItems != null && dbbeansConfig.teffectsimplificationEffectsimplificationArray.teffectsimplificationEffectsimplificationItems.Count > 0)
            {
                TeffectsimplificationEffectsimplification4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.teffectsimplificationEffectsimplificationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.teffectsimplificationEffectsimplificationArray = dbbeansConfig.teffectsimplificationEffectsimplificationArray;
            }
            // First tequip block. The tequip tables below are checked one by one, so a single
            // empty one does not stop the rest.
            if (dbbeansConfig.tequipAfficxsuitArray != null && dbbeansConfig.tequipAfficxsuitArray.tequipAfficxsuitItems != null && dbbeansConfig.tequipAfficxsuitArray.tequipAfficxsuitItems.Count > 0)
            {
                TequipAfficxsuit4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipAfficxsuitArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipAfficxsuitArray = dbbeansConfig.tequipAfficxsuitArray;
            }
            // After this block, the local tequipAffixbaptizeArray is the same object as the
            // incoming one, not a duplicate.
            if (dbbeansConfig.tequipAffixbaptizeArray != null && dbbeansConfig.tequipAffixbaptizeArray.tequipAffixbaptizeItems != null && dbbeansConfig.tequipAffixbaptizeArray.tequipAffixbaptizeItems.Count > 0)
            {
                TequipAffixbaptize4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipAffixbaptizeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipAffixbaptizeArray = dbbeansConfig.tequipAffixbaptizeArray;
            }
            // A null tequipBaptizeintervaoddsItems list fails the second check, which keeps the
            // Count read from throwing.
            if (dbbeansConfig.tequipBaptizeintervaoddsArray != null && dbbeansConfig.tequipBaptizeintervaoddsArray.tequipBaptizeintervaoddsItems != null && dbbeansConfig.tequipBaptizeintervaoddsArray.tequipBaptizeintervaoddsItems.Count > 0)
            {
                TequipBaptizeintervaodds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipBaptizeintervaoddsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipBaptizeintervaoddsArray = dbbeansConfig.tequipBaptizeintervaoddsArray;
            }
            // The assignment comes after the helper call, so the local tequipBaptizetypeArray
            // stays unchanged when the helper throws.
            if (dbbeansConfig.tequipBaptizetypeArray != null && dbbeansConfig.tequipBaptizetypeArray.tequipBaptizetypeItems != null && dbbeansConfig.tequipBaptizetypeArray.tequipBaptizetypeItems.Count > 0)
            {
                TequipBaptizetype4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipBaptizetypeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipBaptizetypeArray = dbbeansConfig.tequipBaptizetypeArray;
            }
            // Example: 1 item in tequipEquipqualityItems is enough; Count > 0 holds and the whole
            // local table is replaced by that 1-item array.
            if (dbbeansConfig.tequipEquipqualityArray != null && dbbeansConfig.tequipEquipqualityArray.tequipEquipqualityItems != null && dbbeansConfig.tequipEquipqualityArray.tequipEquipqualityItems.Count > 0)
            {
                TequipEquipquality4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipEquipqualityArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipEquipqualityArray = dbbeansConfig.tequipEquipqualityArray;
            }
            // A skipped tequipEquipstarArray leaves the local one as it was before this call.
            if (dbbeansConfig.tequipEquipstarArray != null && dbbeansConfig.tequipEquipstarArray.tequipEquipstarItems != null && dbbeansConfig.tequipEquipstarArray.tequipEquipstarItems.Count > 0)
            {
                TequipEquipstar4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipEquipstarArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipEquipstarArray = dbbeansConfig.tequipEquipstarArray;
            }
            // Blocks do not look at each other's data, so tequipEquipuplevelArray updates whether
            // or not the tequip tables above were present.
            if (dbbeansConfig.tequipEquipuplevelArray != null && dbbeansConfig.tequipEquipuplevelArray.tequipEquipuplevelItems != null && dbbeansConfig.tequipEquipuplevelArray.tequipEquipuplevelItems.Count > 0)
            {
                TequipEquipuplevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipEquipuplevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipEquipuplevelArray = dbbeansConfig.tequipEquipuplevelArray;
            }
            // Replacing tequipResonancelevelArray is all or nothing for this table; its rows are
            // never merged with the old local rows.
            if (dbbeansConfig.tequipResonancelevelArray != null && dbbeansConfig.tequipResonancelevelArray.tequipResonancelevelItems != null && dbbeansConfig.tequipResonancelevelArray.tequipResonancelevelItems.Count > 0)
            {
                TequipResonancelevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipResonancelevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipResonancelevelArray = dbbeansConfig.tequipResonancelevelArray;
            }
            // An exception from this helper leaves tequipResonancestarlevelArray and every later
            // table on their old local values.
            if (dbbeansConfig.tequipResonancestarlevelArray != null && dbbeansConfig.tequipResonancestarlevelArray.tequipResonancestarlevelItems != null && dbbeansConfig.tequipResonancestarlevelArray.tequipResonancestarlevelItems.Count > 0)
            {
                TequipResonancestarlevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipResonancestarlevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipResonancestarlevelArray = dbbeansConfig.tequipResonancestarlevelArray;
            }
            // Only a populated tequipTequipArray reaches TequipTequip4ProtoArrayCsvHelper; null or
            // empty input is filtered out first.
            if (dbbeansConfig.tequipTequipArray != null && dbbeansConfig.tequipTequipArray.tequipTequipItems != null && dbbeansConfig.tequipTequipArray.tequipTequipItems.Count > 0)
            {
                TequipTequip4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tequipTequipArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tequipTequipArray = dbbeansConfig.tequipTequipArray;
            }
            // The three checks are evaluated in order and stop at the first false one, so a null
            // texpeditionExpeditionsweepArray is never dereferenced.
            if (dbbeansConfig.texpeditionExpeditionsweepArray != null && dbbeansConfig.texpeditionExpeditionsweepArray.texpeditionExpeditionsweepItems != null && dbbeansConfig.texpeditionExpeditionsweepArray.texpeditionExpeditionsweepItems.Count > 0)
            {
                TexpeditionExpeditionsweep4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.texpeditionExpeditionsweepArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.texpeditionExpeditionsweepArray = dbbeansConfig.texpeditionExpeditionsweepArray;
            }
            // Example: tfccolorFccolorItems with 0 entries skips this block, while 2 entries make
            // the local field switch to the incoming array.
            if (dbbeansConfig.tfccolorFccolorArray != null && dbbeansConfig.tfccolorFccolorArray.tfccolorFccolorItems != null && dbbeansConfig.tfccolorFccolorArray.tfccolorFccolorItems.Count > 0)
            {
                TfccolorFccolor4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tfccolorFccolorArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tfccolorFccolorArray = dbbeansConfig.tfccolorFccolorArray;
            }
            // After the assignment, the local and incoming configs share tfirstpayFirstpayArray,
            // so edits to that object are visible through both.
            if (dbbeansConfig.tfirstpayFirstpayArray != null && dbbeansConfig.tfirstpayFirstpayArray.tfirstpayFirstpayItems != null && dbbeansConfig.tfirstpayFirstpayArray.tfirstpayFirstpayItems.Count > 0)
            {
                TfirstpayFirstpay4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tfirstpayFirstpayArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tfirstpayFirstpayArray = dbbeansConfig.tfirstpayFirstpayArray;
            }
            // First tfriend block. tfriendFriendArray and tfriendFrienddegreeArray update
            // independently of each other.
            if (dbbeansConfig.tfriendFriendArray != null && dbbeansConfig.tfriendFriendArray.tfriendFriendItems != null && dbbeansConfig.tfriendFriendArray.tfriendFriendItems.Count > 0)
            {
                TfriendFriend4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tfriendFriendArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tfriendFriendArray = dbbeansConfig.tfriendFriendArray;
            }
            // If tfriendFrienddegreeArray is absent while tfriendFriendArray arrived, only
            // tfriendFriendArray changes locally.
            if (dbbeansConfig.tfriendFrienddegreeArray != null && dbbeansConfig.tfriendFrienddegreeArray.tfriendFrienddegreeItems != null && dbbeansConfig.tfriendFrienddegreeArray.tfriendFrienddegreeItems.Count > 0)
            {
                TfriendFrienddegree4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tfriendFrienddegreeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tfriendFrienddegreeArray = dbbeansConfig.tfriendFrienddegreeArray;
            }
            // The helper is handed tgrouponAddrechargenumArray while the local field still refers
            // to the previous array.
            if (dbbeansConfig.tgrouponAddrechargenumArray != null && dbbeansConfig.tgrouponAddrechargenumArray.tgrouponAddrechargenumItems != null && dbbeansConfig.tgrouponAddrechargenumArray.tgrouponAddrechargenumItems.Count > 0)
            {
                TgrouponAddrechargenum4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tgrouponAddrechargenumArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tgrouponAddrechargenumArray = dbbeansConfig.tgrouponAddrechargenumArray;
            }
            // An empty tgrouponGrouponItems list is ignored, so this method never installs an
            // empty tgrouponGrouponArray locally.
            if (dbbeansConfig.tgrouponGrouponArray != null && dbbeansConfig.tgrouponGrouponArray.tgrouponGrouponItems != null && dbbeansConfig.tgrouponGrouponArray.tgrouponGrouponItems.Count > 0)
            {
                TgrouponGroupon4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tgrouponGrouponArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tgrouponGrouponArray = dbbeansConfig.tgrouponGrouponArray;
            }
            // A throw in the helper for tguardbaseGuardbaseArray stops the remaining blocks,
            // leaving this table and all later tables unchanged.
            if (dbbeansConfig.tguardbaseGuardbaseArray != null && dbbeansConfig.tguardbaseGuardbaseArray.tguardbaseGuardbaseItems != null && dbbeansConfig.tguardbaseGuardbaseArray.tguardbaseGuardbaseItems.Count > 0)
            {
                TguardbaseGuardbase4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tguardbaseGuardbaseArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tguardbaseGuardbaseArray = dbbeansConfig.tguardbaseGuardbaseArray;
            }
            // Example: if the incoming tguardbaseGuardbaserankArray is null, the local one from
            // before this call stays in dbbeansConfigLocal.
            if (dbbeansConfig.tguardbaseGuardbaserankArray != null && dbbeansConfig.tguardbaseGuardbaserankArray.tguardbaseGuardbaserankItems != null && dbbeansConfig.tguardbaseGuardbaserankArray.tguardbaseGuardbaserankItems.Count > 0)
            {
                TguardbaseGuardbaserank4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tguardbaseGuardbaserankArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tguardbaseGuardbaserankArray = dbbeansConfig.tguardbaseGuardbaserankArray;
            }
            // First tguideinfo block. Each of the three tguideinfo tables is guarded and replaced
            // on its own.
            if (dbbeansConfig.tguideinfoFunctionopenArray != null && dbbeansConfig.tguideinfoFunctionopenArray.tguideinfoFunctionopenItems != null && dbbeansConfig.tguideinfoFunctionopenArray.tguideinfoFunctionopenItems.Count > 0)
            {
                TguideinfoFunctionopen4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tguideinfoFunctionopenArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tguideinfoFunctionopenArray = dbbeansConfig.tguideinfoFunctionopenArray;
            }
            // Whole-object replacement: the local tguideinfoGuideinfoArray is set to the incoming
            // reference, with no row-level merge.
            if (dbbeansConfig.tguideinfoGuideinfoArray != null && dbbeansConfig.tguideinfoGuideinfoArray.tguideinfoGuideinfoItems != null && dbbeansConfig.tguideinfoGuideinfoArray.tguideinfoGuideinfoItems.Count > 0)
            {
                TguideinfoGuideinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tguideinfoGuideinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tguideinfoGuideinfoArray = dbbeansConfig.tguideinfoGuideinfoArray;
            }
            // A null tguideinfoGuidetriggerItems list short-circuits before Count, so a
            // half-filled array object is skipped without an exception.
            if (dbbeansConfig.tguideinfoGuidetriggerArray != null && dbbeansConfig.tguideinfoGuidetriggerArray.tguideinfoGuidetriggerItems != null && dbbeansConfig.tguideinfoGuidetriggerArray.tguideinfoGuidetriggerItems.Count > 0)
            {
                TguideinfoGuidetrigger4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tguideinfoGuidetriggerArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tguideinfoGuidetriggerArray = dbbeansConfig.tguideinfoGuidetriggerArray;
            }
            // First timbigboss block. As with every table in this method, its helper is called
            // before the local field is switched.
            if (dbbeansConfig.timbigbossAibosscoefficientArray != null && dbbeansConfig.timbigbossAibosscoefficientArray.timbigbossAibosscoefficientItems != null && dbbeansConfig.timbigbossAibosscoefficientArray.timbigbossAibosscoefficientItems.Count > 0)
            {
                TimbigbossAibosscoefficient4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.timbigbossAibosscoefficientArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.timbigbossAibosscoefficientArray = dbbeansConfig.timbigbossAibosscoefficientArray;
            }
            // Example: 12 items arrive, the check passes and the helper runs, then the local
            // timbigbossBasictableArray becomes that 12-item object.
            if (dbbeansConfig.timbigbossBasictableArray != null && dbbeansConfig.timbigbossBasictableArray.timbigbossBasictableItems != null && dbbeansConfig.timbigbossBasictableArray.timbigbossBasictableItems.Count > 0)
            {
                TimbigbossBasictable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.timbigbossBasictableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.timbigbossBasictableArray = dbbeansConfig.timbigbossBasictableArray;
            }
            // A missing timbigbossBossattributeArray is skipped silently, and the method has no
            // way to report that to the caller.
            if (dbbeansConfig.timbigbossBossattributeArray != null && dbbeansConfig.timbigbossBossattributeArray.timbigbossBossattributeItems != null && dbbeansConfig.timbigbossBossattributeArray.timbigbossBossattributeItems.Count > 0)
            {
                TimbigbossBossattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.timbigbossBossattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.timbigbossBossattributeArray = dbbeansConfig.timbigbossBossattributeArray;
            }
            // If this helper throws, the timbigboss tables above are already updated, while this
            // one and every table below it are not.
            if (dbbeansConfig.timbigbossPlayerattributeArray != null && dbbeansConfig.timbigbossPlayerattributeArray.timbigbossPlayerattributeItems != null && dbbeansConfig.timbigbossPlayerattributeArray.timbigbossPlayerattributeItems.Count > 0)
            {
                TimbigbossPlayerattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.timbigbossPlayerattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.timbigbossPlayerattributeArray = dbbeansConfig.timbigbossPlayerattributeArray;
            }
            // Count > 0 prevents an empty tinvestrewardInvestrewardArray from replacing a
            // populated local one.
            if (dbbeansConfig.tinvestrewardInvestrewardArray != null && dbbeansConfig.tinvestrewardInvestrewardArray.tinvestrewardInvestrewardItems != null && dbbeansConfig.tinvestrewardInvestrewardArray.tinvestrewardInvestrewardItems.Count > 0)
            {
                TinvestrewardInvestreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tinvestrewardInvestrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tinvestrewardInvestrewardArray = dbbeansConfig.tinvestrewardInvestrewardArray;
            }
            // The incoming object itself is stored, so dbbeansConfigLocal holds a reference into
            // the incoming config for this table.
            if (dbbeansConfig.tinvitationcodeInvitationcodeArray != null && dbbeansConfig.tinvitationcodeInvitationcodeArray.tinvitationcodeInvitationcodeItems != null && dbbeansConfig.tinvitationcodeInvitationcodeArray.tinvitationcodeInvitationcodeItems.Count > 0)
            {
                TinvitationcodeInvitationcode4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tinvitationcodeInvitationcodeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tinvitationcodeInvitationcodeArray = dbbeansConfig.tinvitationcodeInvitationcodeArray;
            }
            // First tlegion block. The tlegion tables are independent, so any subset of them can
            // arrive and update.
            if (dbbeansConfig.tlegionAnswerArray != null && dbbeansConfig.tlegionAnswerArray.tlegionAnswerItems != null && dbbeansConfig.tlegionAnswerArray.tlegionAnswerItems.Count > 0)
            {
                TlegionAnswer4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionAnswerArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionAnswerArray = dbbeansConfig.tlegionAnswerArray;
            }
            // The helper runs on tlegionArmygroupbossArray before the assignment, so a failing
            // helper does not leave the new array installed locally.
            if (dbbeansConfig.tlegionArmygroupbossArray != null && dbbeansConfig.tlegionArmygroupbossArray.tlegionArmygroupbossItems != null && dbbeansConfig.tlegionArmygroupbossArray.tlegionArmygroupbossItems.Count > 0)
            {
                TlegionArmygroupboss4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionArmygroupbossArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionArmygroupbossArray = dbbeansConfig.tlegionArmygroupbossArray;
            }
            // A null tlegionArmygroupcrystallucleusArray makes the first check false, and the rest
            // of the condition is not evaluated.
            if (dbbeansConfig.tlegionArmygroupcrystallucleusArray != null && dbbeansConfig.tlegionArmygroupcrystallucleusArray.tlegionArmygroupcrystallucleusItems != null && dbbeansConfig.tlegionArmygroupcrystallucleusArray.tlegionArmygroupcrystallucleusItems.Count > 0)
            {
                TlegionArmygroupcrystallucleus4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionArmygroupcrystallucleusArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionArmygroupcrystallucleusArray = dbbeansConfig.tlegionArmygroupcrystallucleusArray;
            }
            // Example: tlegionArmygroupmemberrewadItems with 0 entries keeps the local table,
            // while 1 or more entries replace it.
            if (dbbeansConfig.tlegionArmygroupmemberrewadArray != null && dbbeansConfig.tlegionArmygroupmemberrewadArray.tlegionArmygroupmemberrewadItems != null && dbbeansConfig.tlegionArmygroupmemberrewadArray.tlegionArmygroupmemberrewadItems.Count > 0)
            {
                TlegionArmygroupmemberrewad4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionArmygroupmemberrewadArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionArmygroupmemberrewadArray = dbbeansConfig.tlegionArmygroupmemberrewadArray;
            }
            // When present, the array is replaced by reference, and the old local
            // tlegionArmygrouprankrewardArray is dropped from dbbeansConfigLocal.
            if (dbbeansConfig.tlegionArmygrouprankrewardArray != null && dbbeansConfig.tlegionArmygrouprankrewardArray.tlegionArmygrouprankrewardItems != null && dbbeansConfig.tlegionArmygrouprankrewardArray.tlegionArmygrouprankrewardItems.Count > 0)
            {
                TlegionArmygrouprankreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionArmygrouprankrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionArmygrouprankrewardArray = dbbeansConfig.tlegionArmygrouprankrewardArray;
            }
            // Skipping tlegionBasetableArray does not affect the tlegion blocks around it, because
            // each decides only from its own array.
            if (dbbeansConfig.tlegionBasetableArray != null && dbbeansConfig.tlegionBasetableArray.tlegionBasetableItems != null && dbbeansConfig.tlegionBasetableArray.tlegionBasetableItems.Count > 0)
            {
                TlegionBasetable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionBasetableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionBasetableArray = dbbeansConfig.tlegionBasetableArray;
            }
            // An exception here leaves tlegionBosslevelArray and all later tables on their
            // previous local arrays, and the earlier tables are not rolled back.
            if (dbbeansConfig.tlegionBosslevelArray != null && dbbeansConfig.tlegionBosslevelArray.tlegionBosslevelItems != null && dbbeansConfig.tlegionBosslevelArray.tlegionBosslevelItems.Count > 0)
            {
                TlegionBosslevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionBosslevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionBosslevelArray = dbbeansConfig.tlegionBosslevelArray;
            }
            // Only non-empty input reaches TlegionDonationform4ProtoArrayCsvHelper, so this call
            // never hands it a null array.
            if (dbbeansConfig.tlegionDonationformArray != null && dbbeansConfig.tlegionDonationformArray.tlegionDonationformItems != null && dbbeansConfig.tlegionDonationformArray.tlegionDonationformItems.Count > 0)
            {
                TlegionDonationform4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionDonationformArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionDonationformArray = dbbeansConfig.tlegionDonationformArray;
            }
            // The local tlegionHealthdegreeArray keeps its earlier value whenever the incoming
            // table is null or has no items.
            if (dbbeansConfig.tlegionHealthdegreeArray != null && dbbeansConfig.tlegionHealthdegreeArray.tlegionHealthdegreeItems != null && dbbeansConfig.tlegionHealthdegreeArray.tlegionHealthdegreeItems.Count > 0)
            {
                TlegionHealthdegree4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionHealthdegreeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionHealthdegreeArray = dbbeansConfig.tlegionHealthdegreeArray;
            }
            // Example: 3 incoming rows replace a local table of any size, and the local field then
            // refers to that 3-row array.
            if (dbbeansConfig.tlegionPositionchartArray != null && dbbeansConfig.tlegionPositionchartArray.tlegionPositionchartItems != null && dbbeansConfig.tlegionPositionchartArray.tlegionPositionchartItems.Count > 0)
            {
                TlegionPositionchart4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionPositionchartArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionPositionchartArray = dbbeansConfig.tlegionPositionchartArray;
            }
            // The helper and the local config receive the same tlegionTrainArray object, in that
            // order.
            if (dbbeansConfig.tlegionTrainArray != null && dbbeansConfig.tlegionTrainArray.tlegionTrainItems != null && dbbeansConfig.tlegionTrainArray.tlegionTrainItems.Count > 0)
            {
                TlegionTrain4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlegionTrainArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlegionTrainArray = dbbeansConfig.tlegionTrainArray;
            }
            // First tlight block. The four tlight tables are guarded separately, so one empty
            // table does not stop the others from updating.
            if (dbbeansConfig.tlightTlightArray != null && dbbeansConfig.tlightTlightArray.tlightTlightItems != null && dbbeansConfig.tlightTlightArray.tlightTlightItems.Count > 0)
            {
                TlightTlight4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlightTlightArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlightTlightArray = dbbeansConfig.tlightTlightArray;
            }
            // A null tlightTmodelinpvedialogItems list is caught by the second check before Count
            // is read.
            if (dbbeansConfig.tlightTmodelinpvedialogArray != null && dbbeansConfig.tlightTmodelinpvedialogArray.tlightTmodelinpvedialogItems != null && dbbeansConfig.tlightTmodelinpvedialogArray.tlightTmodelinpvedialogItems.Count > 0)
            {
                TlightTmodelinpvedialog4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlightTmodelinpvedialogArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlightTmodelinpvedialogArray = dbbeansConfig.tlightTmodelinpvedialogArray;
            }
            // If the helper for tlightTmodelintaskArray throws, this field stays on its old array
            // and the blocks below never run.
            if (dbbeansConfig.tlightTmodelintaskArray != null && dbbeansConfig.tlightTmodelintaskArray.tlightTmodelintaskItems != null && dbbeansConfig.tlightTmodelintaskArray.tlightTmodelintaskItems.Count > 0)
            {
                TlightTmodelintask4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlightTmodelintaskArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlightTmodelintaskArray = dbbeansConfig.tlightTmodelintaskArray;
            }
            // After this block, dbbeansConfigLocal.tlightTmodelposArray and the incoming field
            // refer to the same object.
            if (dbbeansConfig.tlightTmodelposArray != null && dbbeansConfig.tlightTmodelposArray.tlightTmodelposItems != null && dbbeansConfig.tlightTmodelposArray.tlightTmodelposItems.Count > 0)
            {
                TlightTmodelpos4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlightTmodelposArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlightTmodelposArray = dbbeansConfig.tlightTmodelposArray;
            }
            // First tlimittest block. tlimittestBossattributeArray and tlimittestTlimittestArray
            // update independently.
            if (dbbeansConfig.tlimittestBossattributeArray != null && dbbeansConfig.tlimittestBossattributeArray.tlimittestBossattributeItems != null && dbbeansConfig.tlimittestBossattributeArray.tlimittestBossattributeItems.Count > 0)
            {
                TlimittestBossattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlimittestBossattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlimittestBossattributeArray = dbbeansConfig.tlimittestBossattributeArray;
            }
            // Example: an empty tlimittestTlimittestItems list leaves the local table as it was
            // before the call.
            if (dbbeansConfig.tlimittestTlimittestArray != null && dbbeansConfig.tlimittestTlimittestArray.tlimittestTlimittestItems != null && dbbeansConfig.tlimittestTlimittestArray.tlimittestTlimittestItems.Count > 0)
            {
                TlimittestTlimittest4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlimittestTlimittestArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlimittestTlimittestArray = dbbeansConfig.tlimittestTlimittestArray;
            }
            // First tloading block. Its helper sees the incoming array before the local field is
            // replaced.
            if (dbbeansConfig.tloadingLoadingArray != null && dbbeansConfig.tloadingLoadingArray.tloadingLoadingItems != null && dbbeansConfig.tloadingLoadingArray.tloadingLoadingItems.Count > 0)
            {
                TloadingLoading4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tloadingLoadingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tloadingLoadingArray = dbbeansConfig.tloadingLoadingArray;
            }
            // A null tloadingReferroleinfoArray ends the condition at the first check, so nothing
            // inside it is read.
            if (dbbeansConfig.tloadingReferroleinfoArray != null && dbbeansConfig.tloadingReferroleinfoArray.tloadingReferroleinfoItems != null && dbbeansConfig.tloadingReferroleinfoArray.tloadingReferroleinfoItems.Count > 0)
            {
                TloadingReferroleinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tloadingReferroleinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tloadingReferroleinfoArray = dbbeansConfig.tloadingReferroleinfoArray;
            }
            // Handled separately from the tloading tables above, with its own check, helper and
            // field.
            if (dbbeansConfig.tloadingpopupwindowLoadingpopupwindowArray != null && dbbeansConfig.tloadingpopupwindowLoadingpopupwindowArray.tloadingpopupwindowLoadingpopupwindowItems != null && dbbeansConfig.tloadingpopupwindowLoadingpopupwindowArray.tloadingpopupwindowLoadingpopupwindowItems.Count > 0)
            {
                TloadingpopupwindowLoadingpopupwindow4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tloadingpopupwindowLoadingpopupwindowArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tloadingpopupwindowLoadingpopupwindowArray = dbbeansConfig.tloadingpopupwindowLoadingpopupwindowArray;
            }
            // If its helper throws, tloadingsevendayLoadingsevendayArray keeps its old local value
            // and the later tables are not synced.
            if (dbbeansConfig.tloadingsevendayLoadingsevendayArray != null && dbbeansConfig.tloadingsevendayLoadingsevendayArray.tloadingsevendayLoadingsevendayItems != null && dbbeansConfig.tloadingsevendayLoadingsevendayArray.tloadingsevendayLoadingsevendayItems.Count > 0)
            {
                TloadingsevendayLoadingsevenday4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tloadingsevendayLoadingsevendayArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tloadingsevendayLoadingsevendayArray = dbbeansConfig.tloadingsevendayLoadingsevendayArray;
            }
            // First tlocale block. tlocalePlotArray and tlocaleZhArray are replaced independently,
            // each only when it has items.
            if (dbbeansConfig.tlocalePlotArray != null && dbbeansConfig.tlocalePlotArray.tlocalePlotItems != null && dbbeansConfig.tlocalePlotArray.tlocalePlotItems.Count > 0)
            {
                TlocalePlot4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlocalePlotArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlocalePlotArray = dbbeansConfig.tlocalePlotArray;
            }
            // Example: if tlocaleZhArray arrives with null items, the second check fails and the
            // local tlocaleZhArray is kept.
            if (dbbeansConfig.tlocaleZhArray != null && dbbeansConfig.tlocaleZhArray.tlocaleZhItems != null && dbbeansConfig.tlocaleZhArray.tlocaleZhItems.Count > 0)
            {
                TlocaleZh4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlocaleZhArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlocaleZhArray = dbbeansConfig.tlocaleZhArray;
            }
            // First tlottery block. Each tlottery table replaces its local field by reference, and
            // only when non-empty.
            if (dbbeansConfig.tlotteryMakeequipmentArray != null && dbbeansConfig.tlotteryMakeequipmentArray.tlotteryMakeequipmentItems != null && dbbeansConfig.tlotteryMakeequipmentArray.tlotteryMakeequipmentItems.Count > 0)
            {
                TlotteryMakeequipment4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlotteryMakeequipmentArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlotteryMakeequipmentArray = dbbeansConfig.tlotteryMakeequipmentArray;
            }
            // Helper, then assignment: the local tlotteryRecruitArray changes only after
            // TlotteryRecruit4ProtoArrayCsvHelper.syncServerConfig returns normally.
            if (dbbeansConfig.tlotteryRecruitArray != null && dbbeansConfig.tlotteryRecruitArray.tlotteryRecruitItems != null && dbbeansConfig.tlotteryRecruitArray.tlotteryRecruitItems.Count > 0)
            {
                TlotteryRecruit4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlotteryRecruitArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlotteryRecruitArray = dbbeansConfig.tlotteryRecruitArray;
            }
            // This method never installs an empty tlotteryRecruitequipmentoddsItems list locally.
            if (dbbeansConfig.tlotteryRecruitequipmentoddsArray != null && dbbeansConfig.tlotteryRecruitequipmentoddsArray.tlotteryRecruitequipmentoddsItems != null && dbbeansConfig.tlotteryRecruitequipmentoddsArray.tlotteryRecruitequipmentoddsItems.Count > 0)
            {
                TlotteryRecruitequipmentodds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlotteryRecruitequipmentoddsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlotteryRecruitequipmentoddsArray = dbbeansConfig.tlotteryRecruitequipmentoddsArray;
            }
            // Skipping this table leaves tlotteryRecruitmakeequippreviewArray as it was, whatever
            // happened to the tlottery tables above.
            if (dbbeansConfig.tlotteryRecruitmakeequippreviewArray != null && dbbeansConfig.tlotteryRecruitmakeequippreviewArray.tlotteryRecruitmakeequippreviewItems != null && dbbeansConfig.tlotteryRecruitmakeequippreviewArray.tlotteryRecruitmakeequippreviewItems.Count > 0)
            {
                TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tlotteryRecruitmakeequippreviewArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tlotteryRecruitmakeequippreviewArray = dbbeansConfig.tlotteryRecruitmakeequippreviewArray;
            }
            // Example: 4 rows in tluckyLuckyItems pass Count > 0, so the helper runs and the local
            // field takes the 4-row array.
            if (dbbeansConfig.tluckyLuckyArray != null && dbbeansConfig.tluckyLuckyArray.tluckyLuckyItems != null && dbbeansConfig.tluckyLuckyArray.tluckyLuckyItems.Count > 0)
            {
                TluckyLucky4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tluckyLuckyArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tluckyLuckyArray = dbbeansConfig.tluckyLuckyArray;
            }
            // First tmine block. The seven tmine tables are each guarded, synced and assigned
            // independently.
            if (dbbeansConfig.tmineAttrattenuationArray != null && dbbeansConfig.tmineAttrattenuationArray.tmineAttrattenuationItems != null && dbbeansConfig.tmineAttrattenuationArray.tmineAttrattenuationItems.Count > 0)
            {
                TmineAttrattenuation4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineAttrattenuationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineAttrattenuationArray = dbbeansConfig.tmineAttrattenuationArray;
            }
            // The three-part test stops at the first false check, so a null tmineIntimacyplusArray
            // is never dereferenced.
            if (dbbeansConfig.tmineIntimacyplusArray != null && dbbeansConfig.tmineIntimacyplusArray.tmineIntimacyplusItems != null && dbbeansConfig.tmineIntimacyplusArray.tmineIntimacyplusItems.Count > 0)
            {
                TmineIntimacyplus4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineIntimacyplusArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineIntimacyplusArray = dbbeansConfig.tmineIntimacyplusArray;
            }
            // If this helper throws, tmineMinebasicsArray and every later table stay on their old
            // local arrays, while the earlier ones stay replaced.
            if (dbbeansConfig.tmineMinebasicsArray != null && dbbeansConfig.tmineMinebasicsArray.tmineMinebasicsItems != null && dbbeansConfig.tmineMinebasicsArray.tmineMinebasicsItems.Count > 0)
            {
                TmineMinebasics4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineMinebasicsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineMinebasicsArray = dbbeansConfig.tmineMinebasicsArray;
            }
            // Once its helper has returned, the local tmineMineopenArray becomes the incoming
            // object itself.
            if (dbbeansConfig.tmineMineopenArray != null && dbbeansConfig.tmineMineopenArray.tmineMineopenItems != null && dbbeansConfig.tmineMineopenArray.tmineMineopenItems.Count > 0)
            {
                TmineMineopen4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineMineopenArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineMineopenArray = dbbeansConfig.tmineMineopenArray;
            }
            // A null or empty tmineMineyieldItems list leaves both the helper and the local field
            // untouched.
            if (dbbeansConfig.tmineMineyieldArray != null && dbbeansConfig.tmineMineyieldArray.tmineMineyieldItems != null && dbbeansConfig.tmineMineyieldArray.tmineMineyieldItems.Count > 0)
            {
                TmineMineyield4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineMineyieldArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineMineyieldArray = dbbeansConfig.tmineMineyieldArray;
            }
            // Rows are not merged: a populated incoming tmineMysteriousmineArray takes the place
            // of the local one entirely.
            if (dbbeansConfig.tmineMysteriousmineArray != null && dbbeansConfig.tmineMysteriousmineArray.tmineMysteriousmineItems != null && dbbeansConfig.tmineMysteriousmineArray.tmineMysteriousmineItems.Count > 0)
            {
                TmineMysteriousmine4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineMysteriousmineArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineMysteriousmineArray = dbbeansConfig.tmineMysteriousmineArray;
            }
            // Example: a null tmineTransformationArray skips the block, so the local table from
            // before this call remains.
            if (dbbeansConfig.tmineTransformationArray != null && dbbeansConfig.tmineTransformationArray.tmineTransformationItems != null && dbbeansConfig.tmineTransformationArray.tmineTransformationItems.Count > 0)
            {
                TmineTransformation4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmineTransformationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmineTransformationArray = dbbeansConfig.tmineTransformationArray;
            }
            // First tmodel block. The tmodel tables below follow the same guard and do not read
            // one another.
            if (dbbeansConfig.tmodelActionreqinfoArray != null && dbbeansConfig.tmodelActionreqinfoArray.tmodelActionreqinfoItems != null && dbbeansConfig.tmodelActionreqinfoArray.tmodelActionreqinfoItems.Count > 0)
            {
                TmodelActionreqinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelActionreqinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelActionreqinfoArray = dbbeansConfig.tmodelActionreqinfoArray;
            }
            // The helper gets tmodelCommoneffectinfoArray while dbbeansConfigLocal still holds the
            // earlier array for this table.
            if (dbbeansConfig.tmodelCommoneffectinfoArray != null && dbbeansConfig.tmodelCommoneffectinfoArray.tmodelCommoneffectinfoItems != null && dbbeansConfig.tmodelCommoneffectinfoArray.tmodelCommoneffectinfoItems.Count > 0)
            {
                TmodelCommoneffectinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelCommoneffectinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelCommoneffectinfoArray = dbbeansConfig.tmodelCommoneffectinfoArray;
            }
            // A tmodelEffectmaininfoArray with zero items counts as no update, so the local table
            // cannot be emptied here.
            if (dbbeansConfig.tmodelEffectmaininfoArray != null && dbbeansConfig.tmodelEffectmaininfoArray.tmodelEffectmaininfoItems != null && dbbeansConfig.tmodelEffectmaininfoArray.tmodelEffectmaininfoItems.Count > 0)
            {
                TmodelEffectmaininfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelEffectmaininfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelEffectmaininfoArray = dbbeansConfig.tmodelEffectmaininfoArray;
            }
            // Example: 9 incoming items replace the local tmodelEffectreqdetailArray, while 0
            // items would keep the local one.
            if (dbbeansConfig.tmodelEffectreqdetailArray != null && dbbeansConfig.tmodelEffectreqdetailArray.tmodelEffectreqdetailItems != null && dbbeansConfig.tmodelEffectreqdetailArray.tmodelEffectreqdetailItems.Count > 0)
            {
                TmodelEffectreqdetail4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelEffectreqdetailArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelEffectreqdetailArray = dbbeansConfig.tmodelEffectreqdetailArray;
            }
            // An exception from this helper leaves tmodelEffectzhanshiinfoArray and all following
            // tables unchanged locally.
            if (dbbeansConfig.tmodelEffectzhanshiinfoArray != null && dbbeansConfig.tmodelEffectzhanshiinfoArray.tmodelEffectzhanshiinfoItems != null && dbbeansConfig.tmodelEffectzhanshiinfoArray.tmodelEffectzhanshiinfoItems.Count > 0)
            {
                TmodelEffectzhanshiinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelEffectzhanshiinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelEffectzhanshiinfoArray = dbbeansConfig.tmodelEffectzhanshiinfoArray;
            }
            // After the assignment, the incoming and the local config share
            // tmodelNodedisplaysettingArray.
            if (dbbeansConfig.tmodelNodedisplaysettingArray != null && dbbeansConfig.tmodelNodedisplaysettingArray.tmodelNodedisplaysettingItems != null && dbbeansConfig.tmodelNodedisplaysettingArray.tmodelNodedisplaysettingItems.Count > 0)
            {
                TmodelNodedisplaysetting4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmodelNodedisplaysettingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmodelNodedisplaysettingArray = dbbeansConfig.tmodelNodedisplaysettingArray;
            }
            // First tmusic block. The four tmusic tables update independently, each only when
            // non-empty.
            if (dbbeansConfig.tmusicAssistantvolumeArray != null && dbbeansConfig.tmusicAssistantvolumeArray.tmusicAssistantvolumeItems != null && dbbeansConfig.tmusicAssistantvolumeArray.tmusicAssistantvolumeItems.Count > 0)
            {
                TmusicAssistantvolume4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmusicAssistantvolumeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmusicAssistantvolumeArray = dbbeansConfig.tmusicAssistantvolumeArray;
            }
            // A null tmusicMusicItems list fails the second check, so Count is only read on a
            // non-null list.
            if (dbbeansConfig.tmusicMusicArray != null && dbbeansConfig.tmusicMusicArray.tmusicMusicItems != null && dbbeansConfig.tmusicMusicArray.tmusicMusicItems.Count > 0)
            {
                TmusicMusic4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmusicMusicArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmusicMusicArray = dbbeansConfig.tmusicMusicArray;
            }
            // The local tmusicUiArray is switched only after its helper returns, never before.
            if (dbbeansConfig.tmusicUiArray != null && dbbeansConfig.tmusicUiArray.tmusicUiItems != null && dbbeansConfig.tmusicUiArray.tmusicUiItems.Count > 0)
            {
                TmusicUi4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmusicUiArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmusicUiArray = dbbeansConfig.tmusicUiArray;
            }
            // Example: if tmusicVolumeArray is absent from the incoming config, the local
            // tmusicVolumeArray from before this call stays.
            if (dbbeansConfig.tmusicVolumeArray != null && dbbeansConfig.tmusicVolumeArray.tmusicVolumeItems != null && dbbeansConfig.tmusicVolumeArray.tmusicVolumeItems.Count > 0)
            {
                TmusicVolume4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tmusicVolumeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tmusicVolumeArray = dbbeansConfig.tmusicVolumeArray;
            }
            // First tnewerreward block. Each of the four tnewerreward tables is checked on its
            // own.
            if (dbbeansConfig.tnewerrewardNewerintegralArray != null && dbbeansConfig.tnewerrewardNewerintegralArray.tnewerrewardNewerintegralItems != null && dbbeansConfig.tnewerrewardNewerintegralArray.tnewerrewardNewerintegralItems.Count > 0)
            {
                TnewerrewardNewerintegral4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tnewerrewardNewerintegralArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tnewerrewardNewerintegralArray = dbbeansConfig.tnewerrewardNewerintegralArray;
            }
            // An empty tnewerrewardNewerloadingrewardItems list fails Count > 0 and leaves the
            // local table unchanged.
            if (dbbeansConfig.tnewerrewardNewerloadingrewardArray != null && dbbeansConfig.tnewerrewardNewerloadingrewardArray.tnewerrewardNewerloadingrewardItems != null && dbbeansConfig.tnewerrewardNewerloadingrewardArray.tnewerrewardNewerloadingrewardItems.Count > 0)
            {
                TnewerrewardNewerloadingreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tnewerrewardNewerloadingrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tnewerrewardNewerloadingrewardArray = dbbeansConfig.tnewerrewardNewerloadingrewardArray;
            }
            // If this helper throws, tnewerrewardNewerrewardArray stays on its old array and the
            // later blocks do not run.
            if (dbbeansConfig.tnewerrewardNewerrewardArray != null && dbbeansConfig.tnewerrewardNewerrewardArray.tnewerrewardNewerrewardItems != null && dbbeansConfig.tnewerrewardNewerrewardArray.tnewerrewardNewerrewardItems.Count > 0)
            {
                TnewerrewardNewerreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tnewerrewardNewerrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tnewerrewardNewerrewardArray = dbbeansConfig.tnewerrewardNewerrewardArray;
            }
            // Example: 2 items arrive, the helper runs, and the local field then refers to that
            // 2-item array.
            if (dbbeansConfig.tnewerrewardNewerrewardconditionArray != null && dbbeansConfig.tnewerrewardNewerrewardconditionArray.tnewerrewardNewerrewardconditionItems != null && dbbeansConfig.tnewerrewardNewerrewardconditionArray.tnewerrewardNewerrewardconditionItems.Count > 0)
            {
                TnewerrewardNewerrewardcondition4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tnewerrewardNewerrewardconditionArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tnewerrewardNewerrewardconditionArray = dbbeansConfig.tnewerrewardNewerrewardconditionArray;
            }
            // First toperateactivity block. Each of the five toperateactivity tables is replaced
            // only when it arrives with items.
            if (dbbeansConfig.toperateactivityFacebookactivityArray != null && dbbeansConfig.toperateactivityFacebookactivityArray.toperateactivityFacebookactivityItems != null && dbbeansConfig.toperateactivityFacebookactivityArray.toperateactivityFacebookactivityItems.Count > 0)
            {
                ToperateactivityFacebookactivity4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toperateactivityFacebookactivityArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toperateactivityFacebookactivityArray = dbbeansConfig.toperateactivityFacebookactivityArray;
            }
            // The helper sees toperateactivityGrowthfundArray before dbbeansConfigLocal points at
            // it.
            if (dbbeansConfig.toperateactivityGrowthfundArray != null && dbbeansConfig.toperateactivityGrowthfundArray.toperateactivityGrowthfundItems != null && dbbeansConfig.toperateactivityGrowthfundArray.toperateactivityGrowthfundItems.Count > 0)
            {
                ToperateactivityGrowthfund4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toperateactivityGrowthfundArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toperateactivityGrowthfundArray = dbbeansConfig.toperateactivityGrowthfundArray;
            }
            // A null toperateactivityMouthcardArray stops the condition at once, without reading
            // its item list.
            if (dbbeansConfig.toperateactivityMouthcardArray != null && dbbeansConfig.toperateactivityMouthcardArray.toperateactivityMouthcardItems != null && dbbeansConfig.toperateactivityMouthcardArray.toperateactivityMouthcardItems.Count > 0)
            {
                ToperateactivityMouthcard4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toperateactivityMouthcardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toperateactivityMouthcardArray = dbbeansConfig.toperateactivityMouthcardArray;
            }
            // The array is replaced by reference, and the local config keeps no copy of the
            // previous toperateactivityNewserveractivityArray.
            if (dbbeansConfig.toperateactivityNewserveractivityArray != null && dbbeansConfig.toperateactivityNewserveractivityArray.toperateactivityNewserveractivityItems != null && dbbeansConfig.toperateactivityNewserveractivityArray.toperateactivityNewserveractivityItems.Count > 0)
            {
                ToperateactivityNewserveractivity4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toperateactivityNewserveractivityArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toperateactivityNewserveractivityArray = dbbeansConfig.toperateactivityNewserveractivityArray;
            }
            // Example: toperateactivityNewserverintegralItems with 0 entries leaves both the local
            // table and its helper untouched.
            if (dbbeansConfig.toperateactivityNewserverintegralArray != null && dbbeansConfig.toperateactivityNewserverintegralArray.toperateactivityNewserverintegralItems != null && dbbeansConfig.toperateactivityNewserverintegralArray.toperateactivityNewserverintegralItems.Count > 0)
            {
                ToperateactivityNewserverintegral4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toperateactivityNewserverintegralArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toperateactivityNewserverintegralArray = dbbeansConfig.toperateactivityNewserverintegralArray;
            }
            // An exception from this helper leaves toutputpreviewOutputpreviewArray and every
            // table after it on their earlier local arrays.
            if (dbbeansConfig.toutputpreviewOutputpreviewArray != null && dbbeansConfig.toutputpreviewOutputpreviewArray.toutputpreviewOutputpreviewItems != null && dbbeansConfig.toutputpreviewOutputpreviewArray.toutputpreviewOutputpreviewItems.Count > 0)
            {
                ToutputpreviewOutputpreview4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.toutputpreviewOutputpreviewArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.toutputpreviewOutputpreviewArray = dbbeansConfig.toutputpreviewOutputpreviewArray;
            }
            // Only a non-null, non-empty tpayIosiapitemArray reaches
            // TpayIosiapitem4ProtoArrayCsvHelper; anything else is skipped silently.
            if (dbbeansConfig.tpayIosiapitemArray != null && dbbeansConfig.tpayIosiapitemArray.tpayIosiapitemItems != null && dbbeansConfig.tpayIosiapitemArray.tpayIosiapitemItems.Count > 0)
            {
                TpayIosiapitem4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpayIosiapitemArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpayIosiapitemArray = dbbeansConfig.tpayIosiapitemArray;
            }
            // First tpet block. The three tpet tables update independently of each other.
            if (dbbeansConfig.tpetFollowsetArray != null && dbbeansConfig.tpetFollowsetArray.tpetFollowsetItems != null && dbbeansConfig.tpetFollowsetArray.tpetFollowsetItems.Count > 0)
            {
                TpetFollowset4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpetFollowsetArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpetFollowsetArray = dbbeansConfig.tpetFollowsetArray;
            }
            // Once its helper returns, the local tpetPetinfoArray is replaced whole by the
            // incoming object.
            if (dbbeansConfig.tpetPetinfoArray != null && dbbeansConfig.tpetPetinfoArray.tpetPetinfoItems != null && dbbeansConfig.tpetPetinfoArray.tpetPetinfoItems.Count > 0)
            {
                TpetPetinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpetPetinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpetPetinfoArray = dbbeansConfig.tpetPetinfoArray;
            }
            // Example: a null tpetPetproinfoItems list fails the second check, so the local
            // tpetPetproinfoArray is kept.
            if (dbbeansConfig.tpetPetproinfoArray != null && dbbeansConfig.tpetPetproinfoArray.tpetPetproinfoItems != null && dbbeansConfig.tpetPetproinfoArray.tpetPetproinfoItems.Count > 0)
            {
                TpetPetproinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpetPetproinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpetPetproinfoArray = dbbeansConfig.tpetPetproinfoArray;
            }
            // First tpopularpromotion block. Each of its two tables is guarded and replaced on its
            // own.
            if (dbbeansConfig.tpopularpromotionItemoddsArray != null && dbbeansConfig.tpopularpromotionItemoddsArray.tpopularpromotionItemoddsItems != null && dbbeansConfig.tpopularpromotionItemoddsArray.tpopularpromotionItemoddsItems.Count > 0)
            {
                TpopularpromotionItemodds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpopularpromotionItemoddsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpopularpromotionItemoddsArray = dbbeansConfig.tpopularpromotionItemoddsArray;
            }
            // If its helper throws, tpopularpromotionShopslotArray keeps its old local value and
            // the remaining blocks are not reached.
            if (dbbeansConfig.tpopularpromotionShopslotArray != null && dbbeansConfig.tpopularpromotionShopslotArray.tpopularpromotionShopslotItems != null && dbbeansConfig.tpopularpromotionShopslotArray.tpopularpromotionShopslotItems.Count > 0)
            {
                TpopularpromotionShopslot4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpopularpromotionShopslotArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpopularpromotionShopslotArray = dbbeansConfig.tpopularpromotionShopslotArray;
            }
            // First tpve block. The five tpve tables are checked separately, so any subset of them
            // can update in one call.
            if (dbbeansConfig.tpveChapterlevelArray != null && dbbeansConfig.tpveChapterlevelArray.tpveChapterlevelItems != null && dbbeansConfig.tpveChapterlevelArray.tpveChapterlevelItems.Count > 0)
            {
                TpveChapterlevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpveChapterlevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpveChapterlevelArray = dbbeansConfig.tpveChapterlevelArray;
            }
            // The helper gets tpveMaplevelArray while the local field still refers to the earlier
            // array.
            if (dbbeansConfig.tpveMaplevelArray != null && dbbeansConfig.tpveMaplevelArray.tpveMaplevelItems != null && dbbeansConfig.tpveMaplevelArray.tpveMaplevelItems.Count > 0)
            {
                TpveMaplevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpveMaplevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpveMaplevelArray = dbbeansConfig.tpveMaplevelArray;
            }
            // An empty tpveStarrequstItems list is ignored rather than installed, so this call
            // does not clear the local table.
            if (dbbeansConfig.tpveStarrequstArray != null && dbbeansConfig.tpveStarrequstArray.tpveStarrequstItems != null && dbbeansConfig.tpveStarrequstArray.tpveStarrequstItems.Count > 0)
            {
                TpveStarrequst4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpveStarrequstArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpveStarrequstArray = dbbeansConfig.tpveStarrequstArray;
            }
            // Example: 20 incoming items replace the local tpveStationArray entirely, and no old
            // rows are kept in the field.
            if (dbbeansConfig.tpveStationArray != null && dbbeansConfig.tpveStationArray.tpveStationItems != null && dbbeansConfig.tpveStationArray.tpveStationItems.Count > 0)
            {
                TpveStation4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpveStationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpveStationArray = dbbeansConfig.tpveStationArray;
            }
            // The && chain reads tpveStationbackgroundItems only after the array itself is known
            // to be non-null.
            if (dbbeansConfig.tpveStationbackgroundArray != null && dbbeansConfig.tpveStationbackgroundArray.tpveStationbackgroundItems != null && dbbeansConfig.tpveStationbackgroundArray.tpveStationbackgroundItems.Count > 0)
            {
                TpveStationbackground4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tpveStationbackgroundArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tpveStationbackgroundArray = dbbeansConfig.tpveStationbackgroundArray;
            }
            // A missing trankRankArray leaves the local one unchanged and produces no log line.
            if (dbbeansConfig.trankRankArray != null && dbbeansConfig.trankRankArray.trankRankItems != null && dbbeansConfig.trankRankArray.trankRankItems.Count > 0)
            {
                TrankRank4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankRankArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankRankArray = dbbeansConfig.trankRankArray;
            }
            // First trankedgame block. The eight trankedgame tables update independently, each
            // only when it has at least one item.
            if (dbbeansConfig.trankedgameBuffconfigArray != null && dbbeansConfig.trankedgameBuffconfigArray.trankedgameBuffconfigItems != null && dbbeansConfig.trankedgameBuffconfigArray.trankedgameBuffconfigItems.Count > 0)
            {
                TrankedgameBuffconfig4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameBuffconfigArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameBuffconfigArray = dbbeansConfig.trankedgameBuffconfigArray;
            }
            // If this helper throws, trankedgameEnergypackageArray and everything after it stay
            // old, while trankedgameBuffconfigArray above stays replaced.
            if (dbbeansConfig.trankedgameEnergypackageArray != null && dbbeansConfig.trankedgameEnergypackageArray.trankedgameEnergypackageItems != null && dbbeansConfig.trankedgameEnergypackageArray.trankedgameEnergypackageItems.Count > 0)
            {
                TrankedgameEnergypackage4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameEnergypackageArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameEnergypackageArray = dbbeansConfig.trankedgameEnergypackageArray;
            }
            // The local trankedgameRankedlevelArray becomes the incoming object, shared rather
            // than copied.
            if (dbbeansConfig.trankedgameRankedlevelArray != null && dbbeansConfig.trankedgameRankedlevelArray.trankedgameRankedlevelItems != null && dbbeansConfig.trankedgameRankedlevelArray.trankedgameRankedlevelItems.Count > 0)
            {
                TrankedgameRankedlevel4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameRankedlevelArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameRankedlevelArray = dbbeansConfig.trankedgameRankedlevelArray;
            }
            // Example: if trankedgameTransportunitArray is null, the first check fails and nothing
            // is done for this table.
            if (dbbeansConfig.trankedgameTransportunitArray != null && dbbeansConfig.trankedgameTransportunitArray.trankedgameTransportunitItems != null && dbbeansConfig.trankedgameTransportunitArray.trankedgameTransportunitItems.Count > 0)
            {
                TrankedgameTransportunit4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameTransportunitArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameTransportunitArray = dbbeansConfig.trankedgameTransportunitArray;
            }
            // The helper call comes first and the assignment second, so a failed sync never leaves
            // the new trankedgameTrapbulletArray in the local config.
            if (dbbeansConfig.trankedgameTrapbulletArray != null && dbbeansConfig.trankedgameTrapbulletArray.trankedgameTrapbulletItems != null && dbbeansConfig.trankedgameTrapbulletArray.trankedgameTrapbulletItems.Count > 0)
            {
                TrankedgameTrapbullet4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameTrapbulletArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameTrapbulletArray = dbbeansConfig.trankedgameTrapbulletArray;
            }
            // This table is checked independently of trankedgameTrapbulletArray, so either can be
            // present without the other.
            if (dbbeansConfig.trankedgameTrapbulletgroupArray != null && dbbeansConfig.trankedgameTrapbulletgroupArray.trankedgameTrapbulletgroupItems != null && dbbeansConfig.trankedgameTrapbulletgroupArray.trankedgameTrapbulletgroupItems.Count > 0)
            {
                TrankedgameTrapbulletgroup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameTrapbulletgroupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameTrapbulletgroupArray = dbbeansConfig.trankedgameTrapbulletgroupArray;
            }
            // An empty trankedgameTrapconfigItems list fails Count > 0, leaving the local
            // trankedgameTrapconfigArray as it was.
            if (dbbeansConfig.trankedgameTrapconfigArray != null && dbbeansConfig.trankedgameTrapconfigArray.trankedgameTrapconfigItems != null && dbbeansConfig.trankedgameTrapconfigArray.trankedgameTrapconfigItems.Count > 0)
            {
                TrankedgameTrapconfig4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameTrapconfigArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameTrapconfigArray = dbbeansConfig.trankedgameTrapconfigArray;
            }
            // Example: 3 items in trankedgameTrapgroupItems pass the check, and the local field
            // then refers to that array.
            if (dbbeansConfig.trankedgameTrapgroupArray != null && dbbeansConfig.trankedgameTrapgroupArray.trankedgameTrapgroupItems != null && dbbeansConfig.trankedgameTrapgroupArray.trankedgameTrapgroupItems.Count > 0)
            {
                TrankedgameTrapgroup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankedgameTrapgroupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankedgameTrapgroupArray = dbbeansConfig.trankedgameTrapgroupArray;
            }
            // First trankinggame block. Each of the five trankinggame tables is guarded and
            // replaced separately.
            if (dbbeansConfig.trankinggameActiverewardArray != null && dbbeansConfig.trankinggameActiverewardArray.trankinggameActiverewardItems != null && dbbeansConfig.trankinggameActiverewardArray.trankinggameActiverewardItems.Count > 0)
            {
                TrankinggameActivereward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankinggameActiverewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankinggameActiverewardArray = dbbeansConfig.trankinggameActiverewardArray;
            }
            // The helper receives trankinggameDanrewardArray before the local field is changed.
            if (dbbeansConfig.trankinggameDanrewardArray != null && dbbeansConfig.trankinggameDanrewardArray.trankinggameDanrewardItems != null && dbbeansConfig.trankinggameDanrewardArray.trankinggameDanrewardItems.Count > 0)
            {
                TrankinggameDanreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankinggameDanrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankinggameDanrewardArray = dbbeansConfig.trankinggameDanrewardArray;
            }
            // A null trankinggameEverydayrankrewardItems list is skipped before Count is read.
            if (dbbeansConfig.trankinggameEverydayrankrewardArray != null && dbbeansConfig.trankinggameEverydayrankrewardArray.trankinggameEverydayrankrewardItems != null && dbbeansConfig.trankinggameEverydayrankrewardArray.trankinggameEverydayrankrewardItems.Count > 0)
            {
                TrankinggameEverydayrankreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankinggameEverydayrankrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankinggameEverydayrankrewardArray = dbbeansConfig.trankinggameEverydayrankrewardArray;
            }
            // An exception here leaves trankinggamePlayerattributeArray and all later tables on
            // their earlier local arrays.
            if (dbbeansConfig.trankinggamePlayerattributeArray != null && dbbeansConfig.trankinggamePlayerattributeArray.trankinggamePlayerattributeItems != null && dbbeansConfig.trankinggamePlayerattributeArray.trankinggamePlayerattributeItems.Count > 0)
            {
                TrankinggamePlayerattribute4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankinggamePlayerattributeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankinggamePlayerattributeArray = dbbeansConfig.trankinggamePlayerattributeArray;
            }
            // Whole-object replacement: once assigned, the old local trankinggameRankinggameArray
            // is no longer referenced by dbbeansConfigLocal.
            if (dbbeansConfig.trankinggameRankinggameArray != null && dbbeansConfig.trankinggameRankinggameArray.trankinggameRankinggameItems != null && dbbeansConfig.trankinggameRankinggameArray.trankinggameRankinggameItems.Count > 0)
            {
                TrankinggameRankinggame4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trankinggameRankinggameArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trankinggameRankinggameArray = dbbeansConfig.trankinggameRankinggameArray;
            }
            // First tranklist block. tranklistRanklistArray and tranklistWorshiprewardArray update
            // independently.
            if (dbbeansConfig.tranklistRanklistArray != null && dbbeansConfig.tranklistRanklistArray.tranklistRanklistItems != null && dbbeansConfig.tranklistRanklistArray.tranklistRanklistItems.Count > 0)
            {
                TranklistRanklist4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tranklistRanklistArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tranklistRanklistArray = dbbeansConfig.tranklistRanklistArray;
            }
            // Example: tranklistWorshiprewardItems with 0 entries leaves both the local table and
            // its helper untouched.
            if (dbbeansConfig.tranklistWorshiprewardArray != null && dbbeansConfig.tranklistWorshiprewardArray.tranklistWorshiprewardItems != null && dbbeansConfig.tranklistWorshiprewardArray.tranklistWorshiprewardItems.Count > 0)
            {
                TranklistWorshipreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tranklistWorshiprewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tranklistWorshiprewardArray = dbbeansConfig.tranklistWorshiprewardArray;
            }
            // Only a populated trecommendcombinationRecommendcombinationArray reaches its helper;
            // null or empty input is filtered out.
            if (dbbeansConfig.trecommendcombinationRecommendcombinationArray != null && dbbeansConfig.trecommendcombinationRecommendcombinationArray.trecommendcombinationRecommendcombinationItems != null && dbbeansConfig.trecommendcombinationRecommendcombinationArray.trecommendcombinationRecommendcombinationItems.Count > 0)
            {
                TrecommendcombinationRecommendcombination4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trecommendcombinationRecommendcombinationArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trecommendcombinationRecommendcombinationArray = dbbeansConfig.trecommendcombinationRecommendcombinationArray;
            }
            // First tres block. Each of the three tres tables is replaced only when it arrives
            // with items.
            if (dbbeansConfig.tresBattlegoodsArray != null && dbbeansConfig.tresBattlegoodsArray.tresBattlegoodsItems != null && dbbeansConfig.tresBattlegoodsArray.tresBattlegoodsItems.Count > 0)
            {
                TresBattlegoods4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tresBattlegoodsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tresBattlegoodsArray = dbbeansConfig.tresBattlegoodsArray;
            }
            // The local tresLevelinfoArray is switched after its helper returns, so a throw keeps
            // the old one.
            if (dbbeansConfig.tresLevelinfoArray != null && dbbeansConfig.tresLevelinfoArray.tresLevelinfoItems != null && dbbeansConfig.tresLevelinfoArray.tresLevelinfoItems.Count > 0)
            {
                TresLevelinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tresLevelinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tresLevelinfoArray = dbbeansConfig.tresLevelinfoArray;
            }
            // A null tresScenegroundboxArray fails the first check, and the condition stops there.
            if (dbbeansConfig.tresScenegroundboxArray != null && dbbeansConfig.tresScenegroundboxArray.tresScenegroundboxItems != null && dbbeansConfig.tresScenegroundboxArray.tresScenegroundboxItems.Count > 0)
            {
                TresScenegroundbox4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tresScenegroundboxArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tresScenegroundboxArray = dbbeansConfig.tresScenegroundboxArray;
            }
            // First trewardsystem block. The seven trewardsystem tables are guarded one by one.
            if (dbbeansConfig.trewardsystemEnergydiamondsArray != null && dbbeansConfig.trewardsystemEnergydiamondsArray.trewardsystemEnergydiamondsItems != null && dbbeansConfig.trewardsystemEnergydiamondsArray.trewardsystemEnergydiamondsItems.Count > 0)
            {
                TrewardsystemEnergydiamonds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemEnergydiamondsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemEnergydiamondsArray = dbbeansConfig.trewardsystemEnergydiamondsArray;
            }
            // Example: 5 items arrive, and the local trewardsystemFightvaluerewardArray becomes
            // that 5-item object.
            if (dbbeansConfig.trewardsystemFightvaluerewardArray != null && dbbeansConfig.trewardsystemFightvaluerewardArray.trewardsystemFightvaluerewardItems != null && dbbeansConfig.trewardsystemFightvaluerewardArray.trewardsystemFightvaluerewardItems.Count > 0)
            {
                TrewardsystemFightvaluereward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemFightvaluerewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemFightvaluerewardArray = dbbeansConfig.trewardsystemFightvaluerewardArray;
            }
            // An empty trewardsystemLevelrewardItems list does not replace the local table.
            if (dbbeansConfig.trewardsystemLevelrewardArray != null && dbbeansConfig.trewardsystemLevelrewardArray.trewardsystemLevelrewardItems != null && dbbeansConfig.trewardsystemLevelrewardArray.trewardsystemLevelrewardItems.Count > 0)
            {
                TrewardsystemLevelreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemLevelrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemLevelrewardArray = dbbeansConfig.trewardsystemLevelrewardArray;
            }
            // If this helper throws, trewardsystemOnlinerewardArray and every table below it keep
            // their previous local arrays.
            if (dbbeansConfig.trewardsystemOnlinerewardArray != null && dbbeansConfig.trewardsystemOnlinerewardArray.trewardsystemOnlinerewardItems != null && dbbeansConfig.trewardsystemOnlinerewardArray.trewardsystemOnlinerewardItems.Count > 0)
            {
                TrewardsystemOnlinereward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemOnlinerewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemOnlinerewardArray = dbbeansConfig.trewardsystemOnlinerewardArray;
            }
            // After this block, the incoming and local configs share one
            // trewardsystemPhysicalpowerrewardArray object.
            if (dbbeansConfig.trewardsystemPhysicalpowerrewardArray != null && dbbeansConfig.trewardsystemPhysicalpowerrewardArray.trewardsystemPhysicalpowerrewardItems != null && dbbeansConfig.trewardsystemPhysicalpowerrewardArray.trewardsystemPhysicalpowerrewardItems.Count > 0)
            {
                TrewardsystemPhysicalpowerreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemPhysicalpowerrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemPhysicalpowerrewardArray = dbbeansConfig.trewardsystemPhysicalpowerrewardArray;
            }
            // The helper sees trewardsystemSigninArray while the local field still holds the
            // earlier array.
            if (dbbeansConfig.trewardsystemSigninArray != null && dbbeansConfig.trewardsystemSigninArray.trewardsystemSigninItems != null && dbbeansConfig.trewardsystemSigninArray.trewardsystemSigninItems.Count > 0)
            {
                TrewardsystemSignin4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemSigninArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemSigninArray = dbbeansConfig.trewardsystemSigninArray;
            }
            // This table is checked independently of trewardsystemSigninArray, so one can update
            // while the other keeps its old local value.
            if (dbbeansConfig.trewardsystemSignindayrewardArray != null && dbbeansConfig.trewardsystemSignindayrewardArray.trewardsystemSignindayrewardItems != null && dbbeansConfig.trewardsystemSignindayrewardArray.trewardsystemSignindayrewardItems.Count > 0)
            {
                TrewardsystemSignindayreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trewardsystemSignindayrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trewardsystemSignindayrewardArray = dbbeansConfig.trewardsystemSignindayrewardArray;
            }
            // First of the ten trobot tables that run up to trobotStarupArray. Each updates only
            // when present with items.
            if (dbbeansConfig.trobotAirobotArray != null && dbbeansConfig.trobotAirobotArray.trobotAirobotItems != null && dbbeansConfig.trobotAirobotArray.trobotAirobotItems.Count > 0)
            {
                TrobotAirobot4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotAirobotArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotAirobotArray = dbbeansConfig.trobotAirobotArray;
            }
            // A null trobotBattlecontrolItems list fails the second check, so the Count read is
            // never reached.
            if (dbbeansConfig.trobotBattlecontrolArray != null && dbbeansConfig.trobotBattlecontrolArray.trobotBattlecontrolItems != null && dbbeansConfig.trobotBattlecontrolArray.trobotBattlecontrolItems.Count > 0)
            {
                TrobotBattlecontrol4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotBattlecontrolArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotBattlecontrolArray = dbbeansConfig.trobotBattlecontrolArray;
            }
            // Example: if trobotHoleArray is absent, the local trobotHoleArray from before this
            // call stays.
            if (dbbeansConfig.trobotHoleArray != null && dbbeansConfig.trobotHoleArray.trobotHoleItems != null && dbbeansConfig.trobotHoleArray.trobotHoleItems.Count > 0)
            {
                TrobotHole4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotHoleArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotHoleArray = dbbeansConfig.trobotHoleArray;
            }
            // The local trobotLevelupArray is replaced by reference, and only after its helper has
            // returned.
            if (dbbeansConfig.trobotLevelupArray != null && dbbeansConfig.trobotLevelupArray.trobotLevelupItems != null && dbbeansConfig.trobotLevelupArray.trobotLevelupItems.Count > 0)
            {
                TrobotLevelup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotLevelupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotLevelupArray = dbbeansConfig.trobotLevelupArray;
            }
            // An exception from this helper leaves trobotPartequpimetArray and every later table
            // unchanged locally.
            if (dbbeansConfig.trobotPartequpimetArray != null && dbbeansConfig.trobotPartequpimetArray.trobotPartequpimetItems != null && dbbeansConfig.trobotPartequpimetArray.trobotPartequpimetItems.Count > 0)
            {
                TrobotPartequpimet4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotPartequpimetArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotPartequpimetArray = dbbeansConfig.trobotPartequpimetArray;
            }
            // An empty trobotRecommendItems list is not installed, so the local
            // trobotRecommendArray cannot be emptied here.
            if (dbbeansConfig.trobotRecommendArray != null && dbbeansConfig.trobotRecommendArray.trobotRecommendItems != null && dbbeansConfig.trobotRecommendArray.trobotRecommendItems.Count > 0)
            {
                TrobotRecommend4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotRecommendArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotRecommendArray = dbbeansConfig.trobotRecommendArray;
            }
            // Example: 50 incoming items fully replace the local table, and the field then refers
            // to the incoming 50-item array.
            if (dbbeansConfig.trobotRobotnameArray != null && dbbeansConfig.trobotRobotnameArray.trobotRobotnameItems != null && dbbeansConfig.trobotRobotnameArray.trobotRobotnameItems.Count > 0)
            {
                TrobotRobotname4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotRobotnameArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotRobotnameArray = dbbeansConfig.trobotRobotnameArray;
            }
            // This table is checked separately from trobotRobotnameArray above, and neither block
            // reads the other's data.
            if (dbbeansConfig.trobotRobotnumberArray != null && dbbeansConfig.trobotRobotnumberArray.trobotRobotnumberItems != null && dbbeansConfig.trobotRobotnumberArray.trobotRobotnumberItems.Count > 0)
            {
                TrobotRobotnumber4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotRobotnumberArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotRobotnumberArray = dbbeansConfig.trobotRobotnumberArray;
            }
            // A null trobotSkillArray ends the condition at the first check without reading its
            // items.
            if (dbbeansConfig.trobotSkillArray != null && dbbeansConfig.trobotSkillArray.trobotSkillItems != null && dbbeansConfig.trobotSkillArray.trobotSkillItems.Count > 0)
            {
                TrobotSkill4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotSkillArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotSkillArray = dbbeansConfig.trobotSkillArray;
            }
            // The helper and the local field both get the same incoming trobotStarupArray object,
            // the helper first.
            if (dbbeansConfig.trobotStarupArray != null && dbbeansConfig.trobotStarupArray.trobotStarupItems != null && dbbeansConfig.trobotStarupArray.trobotStarupItems.Count > 0)
            {
                TrobotStarup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotStarupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotStarupArray = dbbeansConfig.trobotStarupArray;
            }
            // First trobotranking block. Its five tables are guarded separately from the trobot
            // tables above.
            if (dbbeansConfig.trobotrankingCompetitionrankingArray != null && dbbeansConfig.trobotrankingCompetitionrankingArray.trobotrankingCompetitionrankingItems != null && dbbeansConfig.trobotrankingCompetitionrankingArray.trobotrankingCompetitionrankingItems.Count > 0)
            {
                TrobotrankingCompetitionranking4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotrankingCompetitionrankingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotrankingCompetitionrankingArray = dbbeansConfig.trobotrankingCompetitionrankingArray;
            }
            // If this helper throws, trobotrankingMatchArray and all following tables stay on
            // their old local arrays.
            if (dbbeansConfig.trobotrankingMatchArray != null && dbbeansConfig.trobotrankingMatchArray.trobotrankingMatchItems != null && dbbeansConfig.trobotrankingMatchArray.trobotrankingMatchItems.Count > 0)
            {
                TrobotrankingMatch4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotrankingMatchArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotrankingMatchArray = dbbeansConfig.trobotrankingMatchArray;
            }
            // Example: 0 items in trobotrankingPreselectionrankingItems leave the local table
            // unchanged.
            if (dbbeansConfig.trobotrankingPreselectionrankingArray != null && dbbeansConfig.trobotrankingPreselectionrankingArray.trobotrankingPreselectionrankingItems != null && dbbeansConfig.trobotrankingPreselectionrankingArray.trobotrankingPreselectionrankingItems.Count > 0)
            {
                TrobotrankingPreselectionranking4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotrankingPreselectionrankingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotrankingPreselectionrankingArray = dbbeansConfig.trobotrankingPreselectionrankingArray;
            }
            // Whole-object replacement with no merge: the incoming trobotrankingRobotrankingArray
            // takes the local field's place.
            if (dbbeansConfig.trobotrankingRobotrankingArray != null && dbbeansConfig.trobotrankingRobotrankingArray.trobotrankingRobotrankingItems != null && dbbeansConfig.trobotrankingRobotrankingArray.trobotrankingRobotrankingItems.Count > 0)
            {
                TrobotrankingRobotranking4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotrankingRobotrankingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotrankingRobotrankingArray = dbbeansConfig.trobotrankingRobotrankingArray;
            }
            // Only a non-empty trobotrankingStakeArray reaches its helper; every other case skips
            // the block silently.
            if (dbbeansConfig.trobotrankingStakeArray != null && dbbeansConfig.trobotrankingStakeArray.trobotrankingStakeItems != null && dbbeansConfig.trobotrankingStakeArray.trobotrankingStakeItems.Count > 0)
            {
                TrobotrankingStake4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.trobotrankingStakeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.trobotrankingStakeArray = dbbeansConfig.trobotrankingStakeArray;
            }
            // First troleadvanced block. The six troleadvanced tables update independently.
            if (dbbeansConfig.troleadvancedAdvancedeffectArray != null && dbbeansConfig.troleadvancedAdvancedeffectArray.troleadvancedAdvancedeffectItems != null && dbbeansConfig.troleadvancedAdvancedeffectArray.troleadvancedAdvancedeffectItems.Count > 0)
            {
                TroleadvancedAdvancedeffect4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedAdvancedeffectArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedAdvancedeffectArray = dbbeansConfig.troleadvancedAdvancedeffectArray;
            }
            // The helper receives troleadvancedExploreArray before the local field is changed.
            if (dbbeansConfig.troleadvancedExploreArray != null && dbbeansConfig.troleadvancedExploreArray.troleadvancedExploreItems != null && dbbeansConfig.troleadvancedExploreArray.troleadvancedExploreItems.Count > 0)
            {
                TroleadvancedExplore4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedExploreArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedExploreArray = dbbeansConfig.troleadvancedExploreArray;
            }
            // A null troleadvancedForgeItems list is caught by the second check, so Count is never
            // read on null.
            if (dbbeansConfig.troleadvancedForgeArray != null && dbbeansConfig.troleadvancedForgeArray.troleadvancedForgeItems != null && dbbeansConfig.troleadvancedForgeArray.troleadvancedForgeItems.Count > 0)
            {
                TroleadvancedForge4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedForgeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedForgeArray = dbbeansConfig.troleadvancedForgeArray;
            }
            // Example: a null troleadvancedMorionArray keeps whatever local
            // troleadvancedMorionArray existed before the call.
            if (dbbeansConfig.troleadvancedMorionArray != null && dbbeansConfig.troleadvancedMorionArray.troleadvancedMorionItems != null && dbbeansConfig.troleadvancedMorionArray.troleadvancedMorionItems.Count > 0)
            {
                TroleadvancedMorion4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedMorionArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedMorionArray = dbbeansConfig.troleadvancedMorionArray;
            }
            // An exception from this helper leaves troleadvancedReformadvancedArray and everything
            // below it on old local data.
            if (dbbeansConfig.troleadvancedReformadvancedArray != null && dbbeansConfig.troleadvancedReformadvancedArray.troleadvancedReformadvancedItems != null && dbbeansConfig.troleadvancedReformadvancedArray.troleadvancedReformadvancedItems.Count > 0)
            {
                TroleadvancedReformadvanced4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedReformadvancedArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedReformadvancedArray = dbbeansConfig.troleadvancedReformadvancedArray;
            }
            // After the assignment, the local troleadvancedRolepassiveArray is the incoming object
            // itself.
            if (dbbeansConfig.troleadvancedRolepassiveArray != null && dbbeansConfig.troleadvancedRolepassiveArray.troleadvancedRolepassiveItems != null && dbbeansConfig.troleadvancedRolepassiveArray.troleadvancedRolepassiveItems.Count > 0)
            {
                TroleadvancedRolepassive4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.troleadvancedRolepassiveArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.troleadvancedRolepassiveArray = dbbeansConfig.troleadvancedRolepassiveArray;
            }
            // An empty tsetSetItems list fails Count > 0, so the local tsetSetArray is kept.
            if (dbbeansConfig.tsetSetArray != null && dbbeansConfig.tsetSetArray.tsetSetItems != null && dbbeansConfig.tsetSetArray.tsetSetItems.Count > 0)
            {
                TsetSet4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tsetSetArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tsetSetArray = dbbeansConfig.tsetSetArray;
            }
            // First tshop block. tshopShopArray and tshopVipstoreArray update independently of
            // each other.
            if (dbbeansConfig.tshopShopArray != null && dbbeansConfig.tshopShopArray.tshopShopItems != null && dbbeansConfig.tshopShopArray.tshopShopItems.Count > 0)
            {
                TshopShop4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tshopShopArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tshopShopArray = dbbeansConfig.tshopShopArray;
            }
            // Example: 7 incoming items replace the local tshopVipstoreArray, while a null array
            // leaves it alone.
            if (dbbeansConfig.tshopVipstoreArray != null && dbbeansConfig.tshopVipstoreArray.tshopVipstoreItems != null && dbbeansConfig.tshopVipstoreArray.tshopVipstoreItems.Count > 0)
            {
                TshopVipstore4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tshopVipstoreArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tshopVipstoreArray = dbbeansConfig.tshopVipstoreArray;
            }
            // First tstarcraft block. Each of the five tstarcraft tables is guarded and replaced
            // on its own.
            if (dbbeansConfig.tstarcraftBasetableArray != null && dbbeansConfig.tstarcraftBasetableArray.tstarcraftBasetableItems != null && dbbeansConfig.tstarcraftBasetableArray.tstarcraftBasetableItems.Count > 0)
            {
                TstarcraftBasetable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tstarcraftBasetableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tstarcraftBasetableArray = dbbeansConfig.tstarcraftBasetableArray;
            }
            // The local tstarcraftDantableArray changes only after its helper returns normally.
            if (dbbeansConfig.tstarcraftDantableArray != null && dbbeansConfig.tstarcraftDantableArray.tstarcraftDantableItems != null && dbbeansConfig.tstarcraftDantableArray.tstarcraftDantableItems.Count > 0)
            {
                TstarcraftDantable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tstarcraftDantableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tstarcraftDantableArray = dbbeansConfig.tstarcraftDantableArray;
            }
            // A null tstarcraftLoottableArray fails the first check, and nothing further is read.
            if (dbbeansConfig.tstarcraftLoottableArray != null && dbbeansConfig.tstarcraftLoottableArray.tstarcraftLoottableItems != null && dbbeansConfig.tstarcraftLoottableArray.tstarcraftLoottableItems.Count > 0)
            {
                TstarcraftLoottable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tstarcraftLoottableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tstarcraftLoottableArray = dbbeansConfig.tstarcraftLoottableArray;
            }
            // If this helper throws, tstarcraftReplacepriceArray and all later tables keep their
            // earlier local arrays.
            if (dbbeansConfig.tstarcraftReplacepriceArray != null && dbbeansConfig.tstarcraftReplacepriceArray.tstarcraftReplacepriceItems != null && dbbeansConfig.tstarcraftReplacepriceArray.tstarcraftReplacepriceItems.Count > 0)
            {
                TstarcraftReplaceprice4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tstarcraftReplacepriceArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tstarcraftReplacepriceArray = dbbeansConfig.tstarcraftReplacepriceArray;
            }
            // Example: tstarcraftYieldtableItems with 0 entries skips the block and keeps the
            // local table.
            if (dbbeansConfig.tstarcraftYieldtableArray != null && dbbeansConfig.tstarcraftYieldtableArray.tstarcraftYieldtableItems != null && dbbeansConfig.tstarcraftYieldtableArray.tstarcraftYieldtableItems.Count > 0)
            {
                TstarcraftYieldtable4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tstarcraftYieldtableArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tstarcraftYieldtableArray = dbbeansConfig.tstarcraftYieldtableArray;
            }
            // The incoming ttaskTaskconfigArray becomes the local one by reference, with no row
            // merge.
            if (dbbeansConfig.ttaskTaskconfigArray != null && dbbeansConfig.ttaskTaskconfigArray.ttaskTaskconfigItems != null && dbbeansConfig.ttaskTaskconfigArray.ttaskTaskconfigItems.Count > 0)
            {
                TtaskTaskconfig4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttaskTaskconfigArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttaskTaskconfigArray = dbbeansConfig.ttaskTaskconfigArray;
            }
            // First tteamraid block. Its three tables update independently, each only when
            // non-empty.
            if (dbbeansConfig.tteamraidTteamcopytypeArray != null && dbbeansConfig.tteamraidTteamcopytypeArray.tteamraidTteamcopytypeItems != null && dbbeansConfig.tteamraidTteamcopytypeArray.tteamraidTteamcopytypeItems.Count > 0)
            {
                TteamraidTteamcopytype4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tteamraidTteamcopytypeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tteamraidTteamcopytypeArray = dbbeansConfig.tteamraidTteamcopytypeArray;
            }
            // The helper gets tteamraidTteamraidArray while dbbeansConfigLocal still holds the
            // previous one.
            if (dbbeansConfig.tteamraidTteamraidArray != null && dbbeansConfig.tteamraidTteamraidArray.tteamraidTteamraidItems != null && dbbeansConfig.tteamraidTteamraidArray.tteamraidTteamraidItems.Count > 0)
            {
                TteamraidTteamraid4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tteamraidTteamraidArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tteamraidTteamraidArray = dbbeansConfig.tteamraidTteamraidArray;
            }
            // A null tteamraidTteamrevenueItems list is skipped before Count is read.
            if (dbbeansConfig.tteamraidTteamrevenueArray != null && dbbeansConfig.tteamraidTteamrevenueArray.tteamraidTteamrevenueItems != null && dbbeansConfig.tteamraidTteamrevenueArray.tteamraidTteamrevenueItems.Count > 0)
            {
                TteamraidTteamrevenue4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tteamraidTteamrevenueArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tteamraidTteamrevenueArray = dbbeansConfig.tteamraidTteamrevenueArray;
            }
            // Example: 16 items arrive, and the local ttestcupWorldcupArray then refers to that
            // 16-item object.
            if (dbbeansConfig.ttestcupWorldcupArray != null && dbbeansConfig.ttestcupWorldcupArray.ttestcupWorldcupItems != null && dbbeansConfig.ttestcupWorldcupArray.ttestcupWorldcupItems.Count > 0)
            {
                TtestcupWorldcup4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttestcupWorldcupArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttestcupWorldcupArray = dbbeansConfig.ttestcupWorldcupArray;
            }
            // If this helper throws, ttimelimitbuffershopBufferconfigArray and all later tables
            // keep their old local values.
            if (dbbeansConfig.ttimelimitbuffershopBufferconfigArray != null && dbbeansConfig.ttimelimitbuffershopBufferconfigArray.ttimelimitbuffershopBufferconfigItems != null && dbbeansConfig.ttimelimitbuffershopBufferconfigArray.ttimelimitbuffershopBufferconfigItems.Count > 0)
            {
                TtimelimitbuffershopBufferconfig4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitbuffershopBufferconfigArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitbuffershopBufferconfigArray = dbbeansConfig.ttimelimitbuffershopBufferconfigArray;
            }
            // First ttimelimitdiscount block. It and ttimelimitdiscountTimelimitdiscounttimeArray
            // update independently.
            if (dbbeansConfig.ttimelimitdiscountTimelimitdiscountArray != null && dbbeansConfig.ttimelimitdiscountTimelimitdiscountArray.ttimelimitdiscountTimelimitdiscountItems != null && dbbeansConfig.ttimelimitdiscountTimelimitdiscountArray.ttimelimitdiscountTimelimitdiscountItems.Count > 0)
            {
                TtimelimitdiscountTimelimitdiscount4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitdiscountTimelimitdiscountArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitdiscountTimelimitdiscountArray = dbbeansConfig.ttimelimitdiscountTimelimitdiscountArray;
            }
            // An empty item list here does not clear the local
            // ttimelimitdiscountTimelimitdiscounttimeArray.
            if (dbbeansConfig.ttimelimitdiscountTimelimitdiscounttimeArray != null && dbbeansConfig.ttimelimitdiscountTimelimitdiscounttimeArray.ttimelimitdiscountTimelimitdiscounttimeItems != null && dbbeansConfig.ttimelimitdiscountTimelimitdiscounttimeArray.ttimelimitdiscountTimelimitdiscounttimeItems.Count > 0)
            {
                TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitdiscountTimelimitdiscounttimeArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitdiscountTimelimitdiscounttimeArray = dbbeansConfig.ttimelimitdiscountTimelimitdiscounttimeArray;
            }
            // First ttimelimitrecruit block. The five ttimelimitrecruit tables are each guarded
            // and replaced separately.
            if (dbbeansConfig.ttimelimitrecruitBaseconfigArray != null && dbbeansConfig.ttimelimitrecruitBaseconfigArray.ttimelimitrecruitBaseconfigItems != null && dbbeansConfig.ttimelimitrecruitBaseconfigArray.ttimelimitrecruitBaseconfigItems.Count > 0)
            {
                TtimelimitrecruitBaseconfig4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitrecruitBaseconfigArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitrecruitBaseconfigArray = dbbeansConfig.ttimelimitrecruitBaseconfigArray;
            }
            // A null ttimelimitrecruitBoxArray stops the condition at the first check.
            if (dbbeansConfig.ttimelimitrecruitBoxArray != null && dbbeansConfig.ttimelimitrecruitBoxArray.ttimelimitrecruitBoxItems != null && dbbeansConfig.ttimelimitrecruitBoxArray.ttimelimitrecruitBoxItems.Count > 0)
            {
                TtimelimitrecruitBox4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitrecruitBoxArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitrecruitBoxArray = dbbeansConfig.ttimelimitrecruitBoxArray;
            }
            // The local ttimelimitrecruitOddsArray is switched only after its helper returns.
            if (dbbeansConfig.ttimelimitrecruitOddsArray != null && dbbeansConfig.ttimelimitrecruitOddsArray.ttimelimitrecruitOddsItems != null && dbbeansConfig.ttimelimitrecruitOddsArray.ttimelimitrecruitOddsItems.Count > 0)
            {
                TtimelimitrecruitOdds4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitrecruitOddsArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitrecruitOddsArray = dbbeansConfig.ttimelimitrecruitOddsArray;
            }
            // Example: a ttimelimitrecruitShowArray with null items keeps the local table from
            // before the call.
            if (dbbeansConfig.ttimelimitrecruitShowArray != null && dbbeansConfig.ttimelimitrecruitShowArray.ttimelimitrecruitShowItems != null && dbbeansConfig.ttimelimitrecruitShowArray.ttimelimitrecruitShowItems.Count > 0)
            {
                TtimelimitrecruitShow4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitrecruitShowArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitrecruitShowArray = dbbeansConfig.ttimelimitrecruitShowArray;
            }
            // After the assignment, ttimelimitrecruitTimesrewardArray is shared by the incoming
            // and the local config.
            if (dbbeansConfig.ttimelimitrecruitTimesrewardArray != null && dbbeansConfig.ttimelimitrecruitTimesrewardArray.ttimelimitrecruitTimesrewardItems != null && dbbeansConfig.ttimelimitrecruitTimesrewardArray.ttimelimitrecruitTimesrewardItems.Count > 0)
            {
                TtimelimitrecruitTimesreward4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttimelimitrecruitTimesrewardArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttimelimitrecruitTimesrewardArray = dbbeansConfig.ttimelimitrecruitTimesrewardArray;
            }
            // Only a non-empty ttitleTitleArray reaches TtitleTitle4ProtoArrayCsvHelper; other
            // input is skipped silently.
            if (dbbeansConfig.ttitleTitleArray != null && dbbeansConfig.ttitleTitleArray.ttitleTitleItems != null && dbbeansConfig.ttitleTitleArray.ttitleTitleItems.Count > 0)
            {
                TtitleTitle4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttitleTitleArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttitleTitleArray = dbbeansConfig.ttitleTitleArray;
            }
            // First of the eight tables from ttransformBossbossmodel1Array to
            // ttransformTrialArray. Each of them updates independently.
            if (dbbeansConfig.ttransformBossbossmodel1Array != null && dbbeansConfig.ttransformBossbossmodel1Array.ttransformBossbossmodel1Items != null && dbbeansConfig.ttransformBossbossmodel1Array.ttransformBossbossmodel1Items.Count > 0)
            {
                TtransformBossbossmodel14ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformBossbossmodel1Array);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformBossbossmodel1Array = dbbeansConfig.ttransformBossbossmodel1Array;
            }
            // This table is checked separately from ttransformBossbossmodel1Array, so either one
            // can arrive and update alone.
            if (dbbeansConfig.ttransformBossbossmodel2Array != null && dbbeansConfig.ttransformBossbossmodel2Array.ttransformBossbossmodel2Items != null && dbbeansConfig.ttransformBossbossmodel2Array.ttransformBossbossmodel2Items.Count > 0)
            {
                TtransformBossbossmodel24ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformBossbossmodel2Array);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformBossbossmodel2Array = dbbeansConfig.ttransformBossbossmodel2Array;
            }
            // If this helper throws, ttransformBosswindowArray and the tables after it keep their
            // old local arrays.
            if (dbbeansConfig.ttransformBosswindowArray != null && dbbeansConfig.ttransformBosswindowArray.ttransformBosswindowItems != null && dbbeansConfig.ttransformBosswindowArray.ttransformBosswindowItems.Count > 0)
            {
                TtransformBosswindow4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformBosswindowArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformBosswindowArray = dbbeansConfig.ttransformBosswindowArray;
            }
            // Example: 0 ttransformHeadviewItems leave the local table as it is, while 1 or more
            // replace it whole.
            if (dbbeansConfig.ttransformHeadviewArray != null && dbbeansConfig.ttransformHeadviewArray.ttransformHeadviewItems != null && dbbeansConfig.ttransformHeadviewArray.ttransformHeadviewItems.Count > 0)
            {
                TtransformHeadview4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformHeadviewArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformHeadviewArray = dbbeansConfig.ttransformHeadviewArray;
            }
            // The helper gets ttransformPvewinArray before the local field is set to it.
            if (dbbeansConfig.ttransformPvewinArray != null && dbbeansConfig.ttransformPvewinArray.ttransformPvewinItems != null && dbbeansConfig.ttransformPvewinArray.ttransformPvewinItems.Count > 0)
            {
                TtransformPvewin4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformPvewinArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformPvewinArray = dbbeansConfig.ttransformPvewinArray;
            }
            // Handled independently of the tstarcraft tables above; only this block's own array
            // and items are checked.
            if (dbbeansConfig.ttransformStarcraftplunderArray != null && dbbeansConfig.ttransformStarcraftplunderArray.ttransformStarcraftplunderItems != null && dbbeansConfig.ttransformStarcraftplunderArray.ttransformStarcraftplunderItems.Count > 0)
            {
                TtransformStarcraftplunder4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformStarcraftplunderArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformStarcraftplunderArray = dbbeansConfig.ttransformStarcraftplunderArray;
            }
            // A null ttransformTeamArray fails the first check without its items being read.
            if (dbbeansConfig.ttransformTeamArray != null && dbbeansConfig.ttransformTeamArray.ttransformTeamItems != null && dbbeansConfig.ttransformTeamArray.ttransformTeamItems.Count > 0)
            {
                TtransformTeam4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformTeamArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformTeamArray = dbbeansConfig.ttransformTeamArray;
            }
            // Once the helper returns, the local ttransformTrialArray becomes the incoming object
            // by reference.
            if (dbbeansConfig.ttransformTrialArray != null && dbbeansConfig.ttransformTrialArray.ttransformTrialItems != null && dbbeansConfig.ttransformTrialArray.ttransformTrialItems.Count > 0)
            {
                TtransformTrial4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformTrialArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformTrialArray = dbbeansConfig.ttransformTrialArray;
            }
            // First ttransformer block, separate from the ttransform tables. Its eight tables are
            // guarded one by one.
            if (dbbeansConfig.ttransformerCrystalinlayArray != null && dbbeansConfig.ttransformerCrystalinlayArray.ttransformerCrystalinlayItems != null && dbbeansConfig.ttransformerCrystalinlayArray.ttransformerCrystalinlayItems.Count > 0)
            {
                TtransformerCrystalinlay4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerCrystalinlayArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerCrystalinlayArray = dbbeansConfig.ttransformerCrystalinlayArray;
            }
            // A null ttransformerCrystalpropinfoItems list is caught before Count is read.
            if (dbbeansConfig.ttransformerCrystalpropinfoArray != null && dbbeansConfig.ttransformerCrystalpropinfoArray.ttransformerCrystalpropinfoItems != null && dbbeansConfig.ttransformerCrystalpropinfoArray.ttransformerCrystalpropinfoItems.Count > 0)
            {
                TtransformerCrystalpropinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerCrystalpropinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerCrystalpropinfoArray = dbbeansConfig.ttransformerCrystalpropinfoArray;
            }
            // If this helper throws, ttransformerEnchantinfoArray and all later tables stay on
            // their old local arrays.
            if (dbbeansConfig.ttransformerEnchantinfoArray != null && dbbeansConfig.ttransformerEnchantinfoArray.ttransformerEnchantinfoItems != null && dbbeansConfig.ttransformerEnchantinfoArray.ttransformerEnchantinfoItems.Count > 0)
            {
                TtransformerEnchantinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerEnchantinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerEnchantinfoArray = dbbeansConfig.ttransformerEnchantinfoArray;
            }
            // Example: 30 incoming items replace the local ttransformerLevelinfoArray, while an
            // empty list would leave it alone.
            if (dbbeansConfig.ttransformerLevelinfoArray != null && dbbeansConfig.ttransformerLevelinfoArray.ttransformerLevelinfoItems != null && dbbeansConfig.ttransformerLevelinfoArray.ttransformerLevelinfoItems.Count > 0)
            {
                TtransformerLevelinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerLevelinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerLevelinfoArray = dbbeansConfig.ttransformerLevelinfoArray;
            }
            // The helper receives ttransformerPropertyinfoArray while the local field still holds
            // the earlier one.
            if (dbbeansConfig.ttransformerPropertyinfoArray != null && dbbeansConfig.ttransformerPropertyinfoArray.ttransformerPropertyinfoItems != null && dbbeansConfig.ttransformerPropertyinfoArray.ttransformerPropertyinfoItems.Count > 0)
            {
                TtransformerPropertyinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerPropertyinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerPropertyinfoArray = dbbeansConfig.ttransformerPropertyinfoArray;
            }
            // An empty ttransformerResonantinfoItems list is ignored, so the local table is not
            // cleared.
            if (dbbeansConfig.ttransformerResonantinfoArray != null && dbbeansConfig.ttransformerResonantinfoArray.ttransformerResonantinfoItems != null && dbbeansConfig.ttransformerResonantinfoArray.ttransformerResonantinfoItems.Count > 0)
            {
                TtransformerResonantinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerResonantinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerResonantinfoArray = dbbeansConfig.ttransformerResonantinfoArray;
            }
            // Whole-object replacement: after the assignment, the old local
            // ttransformerSkilltriggerinfoArray is no longer referenced.
            if (dbbeansConfig.ttransformerSkilltriggerinfoArray != null && dbbeansConfig.ttransformerSkilltriggerinfoArray.ttransformerSkilltriggerinfoItems != null && dbbeansConfig.ttransformerSkilltriggerinfoArray.ttransformerSkilltriggerinfoItems.Count > 0)
            {
                TtransformerSkilltriggerinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerSkilltriggerinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerSkilltriggerinfoArray = dbbeansConfig.ttransformerSkilltriggerinfoArray;
            }
            // A null ttransformerStarinfoArray ends the condition at the first check.
            if (dbbeansConfig.ttransformerStarinfoArray != null && dbbeansConfig.ttransformerStarinfoArray.ttransformerStarinfoItems != null && dbbeansConfig.ttransformerStarinfoArray.ttransformerStarinfoItems.Count > 0)
            {
                TtransformerStarinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.ttransformerStarinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.ttransformerStarinfoArray = dbbeansConfig.ttransformerStarinfoArray;
            }
            // First tui block. The three tui tables update independently, each only when
            // non-empty.
            if (dbbeansConfig.tuiFixedjumppointmappingArray != null && dbbeansConfig.tuiFixedjumppointmappingArray.tuiFixedjumppointmappingItems != null && dbbeansConfig.tuiFixedjumppointmappingArray.tuiFixedjumppointmappingItems.Count > 0)
            {
                TuiFixedjumppointmapping4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tuiFixedjumppointmappingArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tuiFixedjumppointmappingArray = dbbeansConfig.tuiFixedjumppointmappingArray;
            }
            // If this helper throws, tuiResousourcepersistenceArray and the tables after it keep
            // their old local arrays.
            if (dbbeansConfig.tuiResousourcepersistenceArray != null && dbbeansConfig.tuiResousourcepersistenceArray.tuiResousourcepersistenceItems != null && dbbeansConfig.tuiResousourcepersistenceArray.tuiResousourcepersistenceItems.Count > 0)
            {
                TuiResousourcepersistence4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tuiResousourcepersistenceArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tuiResousourcepersistenceArray = dbbeansConfig.tuiResousourcepersistenceArray;
            }
            // Example: if tuiWindowinfoArray is absent from the incoming config, the local
            // tuiWindowinfoArray stays unchanged.
            if (dbbeansConfig.tuiWindowinfoArray != null && dbbeansConfig.tuiWindowinfoArray.tuiWindowinfoItems != null && dbbeansConfig.tuiWindowinfoArray.tuiWindowinfoItems.Count > 0)
            {
                TuiWindowinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tuiWindowinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tuiWindowinfoArray = dbbeansConfig.tuiWindowinfoArray;
            }
            // First tvip block. tvipCurrencybuypriceArray and tvipLevelinfoArray are replaced
            // independently.
            if (dbbeansConfig.tvipCurrencybuypriceArray != null && dbbeansConfig.tvipCurrencybuypriceArray.tvipCurrencybuypriceItems != null && dbbeansConfig.tvipCurrencybuypriceArray.tvipCurrencybuypriceItems.Count > 0)
            {
                TvipCurrencybuyprice4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tvipCurrencybuypriceArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tvipCurrencybuypriceArray = dbbeansConfig.tvipCurrencybuypriceArray;
            }
            // The local tvipLevelinfoArray is switched only after its helper returns normally.
            if (dbbeansConfig.tvipLevelinfoArray != null && dbbeansConfig.tvipLevelinfoArray.tvipLevelinfoItems != null && dbbeansConfig.tvipLevelinfoArray.tvipLevelinfoItems.Count > 0)
            {
                TvipLevelinfo4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tvipLevelinfoArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tvipLevelinfoArray = dbbeansConfig.tvipLevelinfoArray;
            }
            // A null twarnmechanismWarnItems list fails the second check, so Count is read only on
            // a non-null list.
            if (dbbeansConfig.twarnmechanismWarnArray != null && dbbeansConfig.twarnmechanismWarnArray.twarnmechanismWarnItems != null && dbbeansConfig.twarnmechanismWarnArray.twarnmechanismWarnItems.Count > 0)
            {
                TwarnmechanismWarn4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.twarnmechanismWarnArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.twarnmechanismWarnArray = dbbeansConfig.twarnmechanismWarnArray;
            }
            // Last table block. Reaching the end of it means every helper above returned normally
            // and every non-empty incoming table is now the local one.
            if (dbbeansConfig.tworldconfWorldconfArray != null && dbbeansConfig.tworldconfWorldconfArray.tworldconfWorldconfItems != null && dbbeansConfig.tworldconfWorldconfArray.tworldconfWorldconfItems.Count > 0)
            {
                TworldconfWorldconf4ProtoArrayCsvHelper.syncServerConfig(dbbeansConfig.tworldconfWorldconfArray);
                ProtoBufConfigUtil.dbbeansConfigLocal.tworldconfWorldconfArray = dbbeansConfig.tworldconfWorldconfArray;
            }
        }

    }
}
