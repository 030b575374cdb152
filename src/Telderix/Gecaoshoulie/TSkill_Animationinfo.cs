/*
 * Looks up a skill animation row for a model and action pair. It also names two numbered
 * sound-play modes, 1 and 2.
 */
using Telderix.Gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.Gecaoshoulie
{
    public class TSkill_Animationinfo
    {
        public enum YINXIAO_TYPE
        {
            PLAY_WITH_ACTION = 1,
            PLAY_WITH_EVENT = 2,
        }

        public static TblskillAnimationinfo4Proto GetTblskillAnimationinfo(string modelName, string actionName)
        {
            // Loads the table array through the CSV helper on every call and passes a predicate
            // that skips null rows and requires exact matches on both names.
            return TblskillAnimationinfo4ProtoArrayCsvHelper.getTblskillAnimationinfo4Proto(TblskillAnimationinfo4ProtoArrayCsvHelper.loadTblskillAnimationinfo4ProtoArrayFromCsvFile(),
            delegate(TblskillAnimationinfo4Proto tcp)
            {
                return tcp != null && tcp.modelName == modelName && tcp.actionName == actionName;
            });
        }
    }
}
