/*
 * Declares empty virtual hooks on the abstract partial SyncServerDataEnable, one for each PVE
 * station and guard-base protobuf response type, each taking that response as rs. Every base body
 * does nothing, so a derived class chooses which responses to apply by overriding only those
 * hooks, and any response whose hook is not overridden is ignored.
 */
namespace Telderix.Common{
	public abstract partial class SyncServerDataEnable{

		#region Sync应用服
		
		/// <summary>
		/// The first of the PVE station hooks; an override gains nothing by calling base, because
		/// the base body is empty.
		/// </summary>
		public virtual void syncServerDataFromPVEGetStationInfoProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVEGetStationInfoProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromPVEPickUpStationGiftProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVEPickUpStationGiftProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromPVECancelStationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVECancelStationProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromPVEResetPveTimesProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVEResetPveTimesProtoBufResponse rs){
		}
		
		/// <summary>
		/// Takes the one-key mop-up response; a subclass that leaves this alone applies no state
		/// from it.
		/// </summary>
		public virtual void syncServerDataFromPVEOneKeyMopUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVEOneKeyMopUpProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromPVEContinueStationProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.pve.PVEContinueStationProtoBufResponse rs){
		}
		
		/// <summary>
		/// The guard-base hooks start here and follow the same pattern, taking types from the
		/// guardbase namespace instead of pve.
		/// </summary>
		public virtual void syncServerDataFromGuardBaseGetBastionListProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetBastionListProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBaseBeginPkForBastionProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBeginPkForBastionProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBaseReportResultPKProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseReportResultPKProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBaseMopUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBaseResetPKBastionProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseResetPKBastionProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBaseGetOwnRankProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseGetOwnRankProtoBufResponse rs){
		}
		
		/// <summary>
		/// Buying a finished mop-up has its own hook, separate from the plain mop-up hook above.
		/// </summary>
		public virtual void syncServerDataFromGuardBaseBuyFinishMopUpProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseBuyFinishMopUpProtoBufResponse rs){
		}
		
		public virtual void syncServerDataFromGuardBasePickUpRewardProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBasePickUpRewardProtoBufResponse rs){
		}
		
		/// <summary>
		/// The mop-up preview response also has a hook of its own; like the rest, it does nothing
		/// unless overridden.
		/// </summary>
		public virtual void syncServerDataFromGuardBaseMopUpPreViewProtoBufResponse(net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpPreViewProtoBufResponse rs){
		}
		#endregion
	}
}
