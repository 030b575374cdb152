/*
 * Maps the army-group commands, including the worship and contribution ones, between TProto_Cmd
 * values, integer codes and protobuf-net message types. Registration puts this one helper into a
 * shared command-to-helper dictionary. Code holding that dictionary can then look up the helper
 * for a command and ask it to build an empty request or response, or to decode received bytes into
 * the matching type. getCmdFromRequest goes the other way, from a message object back to an
 * integer code, and treats a request and its response as the same command. The instance has no
 * fields, so calls share no state. The five members stay consistent only because each lists the
 * same 35 operations.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using System.IO;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
	/// <summary>
	/// Implements ProtoRpcCmdHelper for 35 commands. Every method is a fixed lookup with no
	/// caching, so each call costs one chain of type tests or one switch.
	/// </summary>
	public class ArmyGroupProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Has nothing to set up. The helper takes part in dispatch only after
		/// regProtoRpcCmdHelperMap has put it into a map.
		/// </summary>
		public ArmyGroupProtoRpcCmdHelper()
		{
		}
		
		/// <summary>
		/// Returns the integer code for a message object by testing its runtime type against each
		/// request/response pair in turn, returning at the first match. A request and its response
		/// give the same code, so the result cannot tell the direction. For example, an
		/// ArmyGroupCheckMergeProtoBufResponse fails the first 27 pairs and returns 240028. A null
		/// argument fails every is test, so it gets -2499, as does any type from another module.
		/// The parameter is named for requests, but responses are accepted as well.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// The is test also matches subclasses of these types, not only the exact classes.
			if (obj is ArmyGroupGetArmyGroupListProtoBufRequest ||
			    obj is ArmyGroupGetArmyGroupListProtoBufResponse)
			{
				// Codes for the group-management pairs run from 240001 to 240030, in the same
				// order as the switch cases further down.
				return 240001;
			}

			if (obj is ArmyGroupCreateArmyGroupProtoBufRequest ||
			    obj is ArmyGroupCreateArmyGroupProtoBufResponse)
			{
				return 240002;
			}

			if (obj is ArmyGroupQueryArmyGroupProtoBufRequest ||
			    obj is ArmyGroupQueryArmyGroupProtoBufResponse)
			{
				return 240003;
			}

			if (obj is ArmyGroupApplyForArmyGroupProtoBufRequest ||
			    obj is ArmyGroupApplyForArmyGroupProtoBufResponse)
			{
				return 240004;
			}

			if (obj is ArmyGroupWithdrawApplicationArmyGroupProtoBufRequest ||
			    obj is ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse)
			{
				return 240005;
			}

			if (obj is ArmyGroupGetArmyGroupHallInfoProtoBufRequest ||
			    obj is ArmyGroupGetArmyGroupHallInfoProtoBufResponse)
			{
				return 240006;
			}

			if (obj is ArmyGroupGetArmyGroupDetailInfoProtoBufRequest ||
			    obj is ArmyGroupGetArmyGroupDetailInfoProtoBufResponse)
			{
				return 240007;
			}

			if (obj is ArmyGroupGetArmyGroupMemberListProtoBufRequest ||
			    obj is ArmyGroupGetArmyGroupMemberListProtoBufResponse)
			{
				return 240008;
			}

			if (obj is ArmyGroupExitArmyGroupProtoBufRequest ||
			    obj is ArmyGroupExitArmyGroupProtoBufResponse)
			{
				return 240009;
			}

			if (obj is ArmyGroupGetApplyArmyGroupListProtoBufRequest ||
			    obj is ArmyGroupGetApplyArmyGroupListProtoBufResponse)
			{
				return 240010;
			}

			if (obj is ArmyGroupEditArmyGroupNoticeProtoBufRequest ||
			    obj is ArmyGroupEditArmyGroupNoticeProtoBufResponse)
			{
				return 240011;
			}

			if (obj is ArmyGroupDisbandArmyGroupProtoBufRequest ||
			    obj is ArmyGroupDisbandArmyGroupProtoBufResponse)
			{
				return 240012;
			}

			if (obj is ArmyGroupWithdrawDisbandArmyGroupProtoBufRequest ||
			    obj is ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse)
			{
				return 240013;
			}

			if (obj is ArmyGroupKickOutArmyGroupMemberProtoBufRequest ||
			    obj is ArmyGroupKickOutArmyGroupMemberProtoBufResponse)
			{
				return 240014;
			}

			if (obj is ArmyGroupPromotionArmyGroupMemberProtoBufRequest ||
			    obj is ArmyGroupPromotionArmyGroupMemberProtoBufResponse)
			{
				return 240015;
			}

			if (obj is ArmyGroupAcceptArmyGroupApplicationProtoBufRequest ||
			    obj is ArmyGroupAcceptArmyGroupApplicationProtoBufResponse)
			{
				return 240016;
			}

			if (obj is ArmyGroupDiscardArmyGroupApplicationProtoBufRequest ||
			    obj is ArmyGroupDiscardArmyGroupApplicationProtoBufResponse)
			{
				return 240017;
			}

			if (obj is ArmyGroupSettingArmyGroupConditionProtoBufRequest ||
			    obj is ArmyGroupSettingArmyGroupConditionProtoBufResponse)
			{
				return 240018;
			}

			if (obj is ArmyGroupDiscardAllApplicationProtoBufRequest ||
			    obj is ArmyGroupDiscardAllApplicationProtoBufResponse)
			{
				return 240019;
			}

			if (obj is ArmyGroupRelieveDutyProtoBufRequest ||
			    obj is ArmyGroupRelieveDutyProtoBufResponse)
			{
				return 240020;
			}

			if (obj is ArmyGroupGetArmyGroupListForMergeProtoBufRequest ||
			    obj is ArmyGroupGetArmyGroupListForMergeProtoBufResponse)
			{
				return 240021;
			}

			if (obj is ArmyGroupApplyMergeProtoBufRequest ||
			    obj is ArmyGroupApplyMergeProtoBufResponse)
			{
				return 240022;
			}

			if (obj is ArmyGroupWithdrawMergeApplicationProtoBufRequest ||
			    obj is ArmyGroupWithdrawMergeApplicationProtoBufResponse)
			{
				return 240023;
			}

			if (obj is ArmyGroupGetMergeApplicationListProtoBufRequest ||
			    obj is ArmyGroupGetMergeApplicationListProtoBufResponse)
			{
				return 240024;
			}

			if (obj is ArmyGroupAcceptMergeApplicationProtoBufRequest ||
			    obj is ArmyGroupAcceptMergeApplicationProtoBufResponse)
			{
				return 240025;
			}

			if (obj is ArmyGroupDiscardMergeApplicationProtoBufRequest ||
			    obj is ArmyGroupDiscardMergeApplicationProtoBufResponse)
			{
				return 240026;
			}

			if (obj is ArmyGroupDiscardAllMergeApplicationProtoBufRequest ||
			    obj is ArmyGroupDiscardAllMergeApplicationProtoBufResponse)
			{
				return 240027;
			}

			if (obj is ArmyGroupCheckMergeProtoBufRequest ||
			    obj is ArmyGroupCheckMergeProtoBufResponse)
			{
				return 240028;
			}

			if (obj is ArmyGroupInviteJoinArmyGroupProtoBufRequest ||
			    obj is ArmyGroupInviteJoinArmyGroupProtoBufResponse)
			{
				return 240029;
			}

			if (obj is ArmyGroupAcceptAllGroupApplicationProtoBufRequest ||
			    obj is ArmyGroupAcceptAllGroupApplicationProtoBufResponse)
			{
				return 240030;
			}

			// The codes jump here to a second block starting at 280001, so the 35 codes are not
			// one contiguous range. A code cannot be computed as an offset from 240001.
			if (obj is ArmyGroupGetWorshipListProtoBufRequest ||
			    obj is ArmyGroupGetWorshipListProtoBufResponse)
			{
				return 280001;
			}

			if (obj is ArmyGroupDoWorshipProtoBufRequest ||
			    obj is ArmyGroupDoWorshipProtoBufResponse)
			{
				return 280002;
			}

			if (obj is ArmyGroupGetWorshipRecordListProtoBufRequest ||
			    obj is ArmyGroupGetWorshipRecordListProtoBufResponse)
			{
				return 280003;
			}

			if (obj is ArmyGroupGetContributionInfoProtoBufRequest ||
			    obj is ArmyGroupGetContributionInfoProtoBufResponse)
			{
				return 280004;
			}

			if (obj is ArmyGroupDoContributionProtoBufRequest ||
			    obj is ArmyGroupDoContributionProtoBufResponse)
			{
				return 280005;
			}

			// Fallback for anything unmatched. It is negative, so it cannot equal any of the
			// positive codes above, and callers have to test for it rather than assume a match.
			return -2499;
		}

		/// <summary>
		/// Decodes a wire payload into the request type for cmd. It uses protobuf-net's generic
		/// Deserialize over a MemoryStream that wraps the whole array. The result is typed only as
		/// IExtensible, so callers cast it to the concrete class for cmd. Three cases give null: a
		/// command this helper does not handle, bytes that fail to parse, and a null array. A null
		/// array makes the MemoryStream constructor throw ArgumentNullException, which the catch
		/// below logs.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// The try spans the whole switch. A parse failure in any case therefore ends in the
			// same log-and-null path instead of reaching the caller as an exception.
			try
			{
				// There is no default case. Commands outside this module leave the switch and
				// reach the null return below without any logging.
				switch (cmd)
				{
				case TProto_Cmd.ARMYGROUP_GETARMYGROUPLIST:
					// The stream covers the array from index 0 to its end, so bytes must hold
					// exactly one message body with no length prefix or header. Any extra trailing
					// bytes would be read as further fields of this message.
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_CREATEARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupCreateArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_QUERYARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupQueryArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_APPLYFORARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupApplyForArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWAPPLICATIONARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawApplicationArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPHALLINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupHallInfoProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupDetailInfoProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupMemberListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_EXITARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupExitArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETAPPLYARMYGROUPLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetApplyArmyGroupListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_EDITARMYGROUPNOTICE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupEditArmyGroupNoticeProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISBANDARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDisbandArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWDISBANDARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawDisbandArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_KICKOUTARMYGROUPMEMBER:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupKickOutArmyGroupMemberProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_PROMOTIONARMYGROUPMEMBER:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupPromotionArmyGroupMemberProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTARMYGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptArmyGroupApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDARMYGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardArmyGroupApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_SETTINGARMYGROUPCONDITION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupSettingArmyGroupConditionProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDALLAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardAllApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_RELIEVEDUTY:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupRelieveDutyProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPLISTFORMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupListForMergeProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_APPLYMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupApplyMergeProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawMergeApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETMERGEAPPLICATIONLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetMergeApplicationListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptMergeApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardMergeApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDALLMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardAllMergeApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_CHECKMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupCheckMergeProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_INVITEJOINARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupInviteJoinArmyGroupProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTALLGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptAllGroupApplicationProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETWORSHIPLIST:
					// The worship and contribution commands sit in this same switch, even though
					// their integer codes come from the 280000 block in getCmdFromRequest.
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetWorshipListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DOWORSHIP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDoWorshipProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETWORSHIPRECORDLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetWorshipRecordListProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETCONTRIBUTIONINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetContributionInfoProtoBufRequest>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DOCONTRIBUTION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDoContributionProtoBufRequest>(new MemoryStream(bytes));

				}
			}
			catch(Exception ex)
			{
				// Logs the exception and its stack trace to the Unity console. The caller only
				// ever sees null, so it cannot tell a bad payload from an unknown command.
				Debug.LogException(ex);
			}
			// Reached both after a caught exception and when cmd matched no case.
			return null;
		}

		/// <summary>
		/// Handles the reply direction for the same 35 commands as getProtoBufRequestFrom, decoding
		/// each into its Response class instead. Picking the wrong one of the two methods for a
		/// payload may decode without error into the wrong class, so the direction has to be known
		/// from context.
		/// </summary>
		public ProtoBuf.IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			// As in the request decoder, every case shares this one try, so any decode failure is
			// logged and turned into null.
			try
			{
				switch (cmd)
				{
				case TProto_Cmd.ARMYGROUP_GETARMYGROUPLIST:
					// Each command is paired with the Response class that getCmdFromRequest maps
					// to the same code. For example, ARMYGROUP_GETARMYGROUPLIST decodes to
					// ArmyGroupGetArmyGroupListProtoBufResponse, whose code there is 240001.
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_CREATEARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupCreateArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_QUERYARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupQueryArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_APPLYFORARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupApplyForArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWAPPLICATIONARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPHALLINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupHallInfoProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupDetailInfoProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupMemberListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_EXITARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupExitArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETAPPLYARMYGROUPLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetApplyArmyGroupListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_EDITARMYGROUPNOTICE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupEditArmyGroupNoticeProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISBANDARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDisbandArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWDISBANDARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_KICKOUTARMYGROUPMEMBER:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupKickOutArmyGroupMemberProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_PROMOTIONARMYGROUPMEMBER:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupPromotionArmyGroupMemberProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTARMYGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptArmyGroupApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDARMYGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardArmyGroupApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_SETTINGARMYGROUPCONDITION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupSettingArmyGroupConditionProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDALLAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardAllApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_RELIEVEDUTY:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupRelieveDutyProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETARMYGROUPLISTFORMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetArmyGroupListForMergeProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_APPLYMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupApplyMergeProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_WITHDRAWMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupWithdrawMergeApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETMERGEAPPLICATIONLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetMergeApplicationListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptMergeApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardMergeApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DISCARDALLMERGEAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDiscardAllMergeApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_CHECKMERGE:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupCheckMergeProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_INVITEJOINARMYGROUP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupInviteJoinArmyGroupProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_ACCEPTALLGROUPAPPLICATION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupAcceptAllGroupApplicationProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETWORSHIPLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetWorshipListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DOWORSHIP:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDoWorshipProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETWORSHIPRECORDLIST:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetWorshipRecordListProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_GETCONTRIBUTIONINFO:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupGetContributionInfoProtoBufResponse>(new MemoryStream(bytes));

				case TProto_Cmd.ARMYGROUP_DOCONTRIBUTION:
					return ProtoBuf.Serializer.Deserialize<ArmyGroupDoContributionProtoBufResponse>(new MemoryStream(bytes));

				}
			}
			catch(Exception ex)
			{
				// Same handling as the request path: the exception is logged, then null is
				// returned.
				Debug.LogException(ex);
			}
			// Covers both a caught exception and a command with no case.
			return null;
		}

		/// <summary>
		/// Creates a fresh, empty request object for cmd, with every field at its default, for the
		/// caller to fill in. Each call returns a new instance, so callers never share one. Unlike
		/// the decoders there is no try, because a parameterless constructor has nothing to parse.
		/// An unhandled command gives null, which the caller must check before setting fields.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			// This case list must stay in step with the decoders and the registration map. A
			// command that is registered but missing here gets null from this helper.
			switch (cmd)
			{
			case TProto_Cmd.ARMYGROUP_GETARMYGROUPLIST:
                // Built with the parameterless constructor; nothing is read from bytes here.
                return new ArmyGroupGetArmyGroupListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_CREATEARMYGROUP:
                return new ArmyGroupCreateArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_QUERYARMYGROUP:
                return new ArmyGroupQueryArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_APPLYFORARMYGROUP:
                return new ArmyGroupApplyForArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_WITHDRAWAPPLICATIONARMYGROUP:
                return new ArmyGroupWithdrawApplicationArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPHALLINFO:
                return new ArmyGroupGetArmyGroupHallInfoProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO:
                return new ArmyGroupGetArmyGroupDetailInfoProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST:
                return new ArmyGroupGetArmyGroupMemberListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_EXITARMYGROUP:
                return new ArmyGroupExitArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETAPPLYARMYGROUPLIST:
                return new ArmyGroupGetApplyArmyGroupListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_EDITARMYGROUPNOTICE:
                return new ArmyGroupEditArmyGroupNoticeProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DISBANDARMYGROUP:
                return new ArmyGroupDisbandArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_WITHDRAWDISBANDARMYGROUP:
                return new ArmyGroupWithdrawDisbandArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_KICKOUTARMYGROUPMEMBER:
                return new ArmyGroupKickOutArmyGroupMemberProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_PROMOTIONARMYGROUPMEMBER:
                return new ArmyGroupPromotionArmyGroupMemberProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_ACCEPTARMYGROUPAPPLICATION:
                return new ArmyGroupAcceptArmyGroupApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DISCARDARMYGROUPAPPLICATION:
                return new ArmyGroupDiscardArmyGroupApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_SETTINGARMYGROUPCONDITION:
                return new ArmyGroupSettingArmyGroupConditionProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DISCARDALLAPPLICATION:
                return new ArmyGroupDiscardAllApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_RELIEVEDUTY:
                return new ArmyGroupRelieveDutyProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPLISTFORMERGE:
                return new ArmyGroupGetArmyGroupListForMergeProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_APPLYMERGE:
                return new ArmyGroupApplyMergeProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_WITHDRAWMERGEAPPLICATION:
                return new ArmyGroupWithdrawMergeApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETMERGEAPPLICATIONLIST:
                return new ArmyGroupGetMergeApplicationListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION:
                return new ArmyGroupAcceptMergeApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DISCARDMERGEAPPLICATION:
                return new ArmyGroupDiscardMergeApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DISCARDALLMERGEAPPLICATION:
                return new ArmyGroupDiscardAllMergeApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_CHECKMERGE:
                return new ArmyGroupCheckMergeProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_INVITEJOINARMYGROUP:
                return new ArmyGroupInviteJoinArmyGroupProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_ACCEPTALLGROUPAPPLICATION:
                return new ArmyGroupAcceptAllGroupApplicationProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETWORSHIPLIST:
                return new ArmyGroupGetWorshipListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DOWORSHIP:
                return new ArmyGroupDoWorshipProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETWORSHIPRECORDLIST:
                return new ArmyGroupGetWorshipRecordListProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_GETCONTRIBUTIONINFO:
                return new ArmyGroupGetContributionInfoProtoBufRequest();

			case TProto_Cmd.ARMYGROUP_DOCONTRIBUTION:
                return new ArmyGroupDoContributionProtoBufRequest();

			}
			// Null for any command outside the 35 handled above.
			return null;
		}

		/// <summary>
		/// Creates an empty response object for cmd, the reply-side counterpart of
		/// newProtoBufRPCRequest. The same rule applies: a new instance per call, and null for
		/// unhandled commands.
		/// </summary>
		public ProtoBuf.IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			// For example, ARMYGROUP_DOWORSHIP reaches the case that returns a new
			// ArmyGroupDoWorshipProtoBufResponse, and getCmdFromRequest maps that type to 280002.
			switch (cmd)
			{
			case TProto_Cmd.ARMYGROUP_GETARMYGROUPLIST:
                return new ArmyGroupGetArmyGroupListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_CREATEARMYGROUP:
                return new ArmyGroupCreateArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_QUERYARMYGROUP:
                return new ArmyGroupQueryArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_APPLYFORARMYGROUP:
                return new ArmyGroupApplyForArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_WITHDRAWAPPLICATIONARMYGROUP:
                return new ArmyGroupWithdrawApplicationArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPHALLINFO:
                return new ArmyGroupGetArmyGroupHallInfoProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO:
                return new ArmyGroupGetArmyGroupDetailInfoProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST:
                return new ArmyGroupGetArmyGroupMemberListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_EXITARMYGROUP:
                return new ArmyGroupExitArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETAPPLYARMYGROUPLIST:
                return new ArmyGroupGetApplyArmyGroupListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_EDITARMYGROUPNOTICE:
                return new ArmyGroupEditArmyGroupNoticeProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DISBANDARMYGROUP:
                return new ArmyGroupDisbandArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_WITHDRAWDISBANDARMYGROUP:
                return new ArmyGroupWithdrawDisbandArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_KICKOUTARMYGROUPMEMBER:
                return new ArmyGroupKickOutArmyGroupMemberProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_PROMOTIONARMYGROUPMEMBER:
                return new ArmyGroupPromotionArmyGroupMemberProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_ACCEPTARMYGROUPAPPLICATION:
                return new ArmyGroupAcceptArmyGroupApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DISCARDARMYGROUPAPPLICATION:
                return new ArmyGroupDiscardArmyGroupApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_SETTINGARMYGROUPCONDITION:
                return new ArmyGroupSettingArmyGroupConditionProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DISCARDALLAPPLICATION:
                return new ArmyGroupDiscardAllApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_RELIEVEDUTY:
                return new ArmyGroupRelieveDutyProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETARMYGROUPLISTFORMERGE:
                return new ArmyGroupGetArmyGroupListForMergeProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_APPLYMERGE:
                return new ArmyGroupApplyMergeProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_WITHDRAWMERGEAPPLICATION:
                return new ArmyGroupWithdrawMergeApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETMERGEAPPLICATIONLIST:
                return new ArmyGroupGetMergeApplicationListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION:
                return new ArmyGroupAcceptMergeApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DISCARDMERGEAPPLICATION:
                return new ArmyGroupDiscardMergeApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DISCARDALLMERGEAPPLICATION:
                return new ArmyGroupDiscardAllMergeApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_CHECKMERGE:
                return new ArmyGroupCheckMergeProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_INVITEJOINARMYGROUP:
                return new ArmyGroupInviteJoinArmyGroupProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_ACCEPTALLGROUPAPPLICATION:
                return new ArmyGroupAcceptAllGroupApplicationProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETWORSHIPLIST:
                return new ArmyGroupGetWorshipListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DOWORSHIP:
                return new ArmyGroupDoWorshipProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETWORSHIPRECORDLIST:
                return new ArmyGroupGetWorshipRecordListProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_GETCONTRIBUTIONINFO:
                return new ArmyGroupGetContributionInfoProtoBufResponse();

			case TProto_Cmd.ARMYGROUP_DOCONTRIBUTION:
                return new ArmyGroupDoContributionProtoBufResponse();

			}
			// Unhandled commands get null here as well.
			return null;
		}

		/// <summary>
		/// Adds this instance to the shared map under every command it handles, so one helper
		/// object serves all 35 keys. Dictionary.Add throws ArgumentException when a key is already
		/// present. Calling this twice on the same map, or after another helper has claimed one of
		/// these commands, therefore throws partway through, and the keys added before the throw
		/// stay in the map. A null map is ignored, and nothing is registered.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			// Without this guard, the first Add on a null map would throw NullReferenceException.
			if(null != map)
			{
				// Keys follow the same order as the cases in the other methods. Order does not
				// affect Dictionary lookups, but it makes a missing entry easy to spot.
				map.Add(TProto_Cmd.ARMYGROUP_GETARMYGROUPLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_CREATEARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_QUERYARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_APPLYFORARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_WITHDRAWAPPLICATIONARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETARMYGROUPHALLINFO, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_EXITARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETAPPLYARMYGROUPLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_EDITARMYGROUPNOTICE, this);
				map.Add(TProto_Cmd.ARMYGROUP_DISBANDARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_WITHDRAWDISBANDARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_KICKOUTARMYGROUPMEMBER, this);
				map.Add(TProto_Cmd.ARMYGROUP_PROMOTIONARMYGROUPMEMBER, this);
				map.Add(TProto_Cmd.ARMYGROUP_ACCEPTARMYGROUPAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_DISCARDARMYGROUPAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_SETTINGARMYGROUPCONDITION, this);
				map.Add(TProto_Cmd.ARMYGROUP_DISCARDALLAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_RELIEVEDUTY, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETARMYGROUPLISTFORMERGE, this);
				map.Add(TProto_Cmd.ARMYGROUP_APPLYMERGE, this);
				map.Add(TProto_Cmd.ARMYGROUP_WITHDRAWMERGEAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETMERGEAPPLICATIONLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_DISCARDMERGEAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_DISCARDALLMERGEAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_CHECKMERGE, this);
				map.Add(TProto_Cmd.ARMYGROUP_INVITEJOINARMYGROUP, this);
				map.Add(TProto_Cmd.ARMYGROUP_ACCEPTALLGROUPAPPLICATION, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETWORSHIPLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_DOWORSHIP, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETWORSHIPRECORDLIST, this);
				map.Add(TProto_Cmd.ARMYGROUP_GETCONTRIBUTIONINFO, this);
				// Last of the 35 keys. A new command for this helper needs an Add here, a case in
				// each of the four switches, and a pair in getCmdFromRequest. Otherwise lookups
				// through the map or the type-to-code mapping will miss it.
				map.Add(TProto_Cmd.ARMYGROUP_DOCONTRIBUTION, this);
			}
		}
		
	}
}
