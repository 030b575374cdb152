/*
 * Maps the three trial message kinds to numeric command codes, and maps trial commands to
 * protobuf-net request and response objects. Once regProtoRpcCmdHelperMap has put this instance
 * into a command-keyed dictionary, a caller can find this helper for a trial command. It can then
 * turn received bytes into the matching request or response type, or create an empty one to fill
 * in. Commands outside the three trial ones, and bytes that fail to parse, come back as null
 * rather than throwing.
 */
using net.telderix.gecaoshoulie.mgameproto.common;


namespace net.telderix.gecaoshoulie.mgameproto.trial
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;
	using System.IO;
	using ProtoBuf;
	using net.telderix.gecaoshoulie.mgameprotorpc;

	/// <summary>
	/// TrialProtoRpcCmdHelper
	/// </summary>
	public class TrialProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		public TrialProtoRpcCmdHelper()
		{

		}

		public int getCmdFromRequest(object obj)
		{
			// A request and its response share one code, so either side of an exchange yields the
			// same number; any other object, null included, falls through to -2499.
			if (obj is TrialGetTeamInfoProtoBufRequest || obj is TrialGetTeamInfoProtoBufResponse) return 330002;
			if (obj is TrialEnsureLineupProtoBufRequest || obj is TrialEnsureLineupProtoBufResponse) return 330004;
			if (obj is TrialSubmitTrialResultProtoBufRequest || obj is TrialSubmitTrialResultProtoBufResponse) return 330006;

			return -2499;
		}

		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				// Any command not listed leaves the switch and reaches the null return below.
				switch (cmd)
				{
					case TProto_Cmd.TRIAL_GETTEAMINFO: return Serializer.Deserialize <TrialGetTeamInfoProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.TRIAL_ENSURELINEUP: return Serializer.Deserialize <TrialEnsureLineupProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.TRIAL_SUBMITTRIALRESULT: return Serializer.Deserialize <TrialSubmitTrialResultProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (System.Exception e)
			{
				// Parse failures and a null byte array (which makes the MemoryStream constructor
				// throw) are logged and swallowed, so callers get null for both a bad payload and
				// an unknown command and must check for it.
				Debug.LogException(e);
			}

			return null;
		}

		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.TRIAL_GETTEAMINFO: return Serializer.Deserialize <TrialGetTeamInfoProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.TRIAL_ENSURELINEUP: return Serializer.Deserialize <TrialEnsureLineupProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.TRIAL_SUBMITTRIALRESULT: return Serializer.Deserialize <TrialSubmitTrialResultProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}

			return null;
		}

		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			// Returns a fresh, unpopulated message, or null for non-trial commands.
			switch (cmd)
			{
				case TProto_Cmd.TRIAL_GETTEAMINFO: return new TrialGetTeamInfoProtoBufRequest();
				case TProto_Cmd.TRIAL_ENSURELINEUP: return new TrialEnsureLineupProtoBufRequest();
				case TProto_Cmd.TRIAL_SUBMITTRIALRESULT: return new TrialSubmitTrialResultProtoBufRequest();
			}

			return null;
		}

		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.TRIAL_GETTEAMINFO: return new TrialGetTeamInfoProtoBufResponse();
				case TProto_Cmd.TRIAL_ENSURELINEUP: return new TrialEnsureLineupProtoBufResponse();
				case TProto_Cmd.TRIAL_SUBMITTRIALRESULT: return new TrialSubmitTrialResultProtoBufResponse();
			}

			return null;
		}

		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			// Dictionary.Add throws if a key is already present, so this must run only once per
			// map and no other helper may have registered these commands first; a null map is
			// skipped without error.
			if (map != null)
			{
				map.Add(TProto_Cmd.TRIAL_GETTEAMINFO, this);
				map.Add(TProto_Cmd.TRIAL_ENSURELINEUP, this);
				map.Add(TProto_Cmd.TRIAL_SUBMITTRIALRESULT, this);
			}
		}
	}
}
