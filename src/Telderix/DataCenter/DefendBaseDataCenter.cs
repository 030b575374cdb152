/*
 * Keeps the state of a base-defence ladder mode: the ladder info the server pushes through one
 * notification, plus the difficulty, fight entity, selected mecha ids and attribute-bonus indexes
 * that callers store through setters and read back through getters.
 */
namespace Telderix.DataCenter
{
    using System.Collections.Generic;

    public class DefendBaseDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// Null until the first DataNotifyBaseLadderInfoChanged arrives; baseHardType holds the
        /// enum's default value until SetPKLevelType is called.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo;
        private net.telderix.gecaoshoulie.mgameproto.common.PKLevelType baseHardType;

        private UI.DefendFightEntity fightEntity;
        private List<int> selectedAttributeBonusIndexs = new List<int>();
        private List<int> selectedMechaIds = new List<int>();

        public DefendBaseDataCenter()
        {

        }

        public void RegisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged>("OnDataNotifyBaseLadderInfoChanged", OnDataNotifyBaseLadderInfoChanged);
            
        }

        public void UnregisterEvents()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged>("OnDataNotifyBaseLadderInfoChanged", OnDataNotifyBaseLadderInfoChanged);
        }
        
        private void OnDataNotifyBaseLadderInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyBaseLadderInfoChanged notify)
        {
            baseLadderInfo = notify.baseLadderInfo;
            // The update event is sent only when a listener is registered for it; with none, the
            // notification just refreshes the cache.
            if (Telderix.Common.CaltariaUnityEventManager.CheckListener(UI.DefendBaseEvents.OnBaseLadderInfoUpdated))
            {
                Telderix.Common.CaltariaUnityEventManager.Send(UI.DefendBaseEvents.OnBaseLadderInfoUpdated);
            }
        }
        
        public net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo GetBaseInfo()
        {
            return baseLadderInfo;
        }

        public void SetPKLevelType(net.telderix.gecaoshoulie.mgameproto.common.PKLevelType levelType)
        {
            baseHardType = levelType;
        }

        public net.telderix.gecaoshoulie.mgameproto.common.PKLevelType GetPKLevelType()
        {
            return baseHardType;
        }

        /// <summary>
        /// Stores the caller's list object, not a copy, so later edits by the caller show up
        /// through GetMechas; SetAttributeBonus behaves the same way.
        /// </summary>
        public void SetMechas(List<int> mechas)
        {
            selectedMechaIds = mechas;
        }

        public List<int> GetMechas()
        {
            return selectedMechaIds;
        }

        public void SetFightEntity(UI.DefendFightEntity entity)
        {
            fightEntity = entity;
        }

        public UI.DefendFightEntity GetFightEntity()
        {
            return fightEntity;
        }

        public void SetAttributeBonus(List<int> bonus)
        {
            selectedAttributeBonusIndexs = bonus;
        }

        public List<int> GetAttributeBonus()
        {
            return selectedAttributeBonusIndexs;
        }
    }
}
