/*
 * Maps the seven expedition commands between their TProto_Cmd values and their protobuf request
 * and response classes. getCmdFromRequest turns a message object into its command number. The two
 * getProtoBuf...From methods decode a byte array into the class that the command selects, and the
 * two newProtoBufRPC... methods create empty instances of that class. regProtoRpcCmdHelperMap
 * registers this one instance under all seven commands, so a lookup by any expedition command in
 * that map returns this helper. The class declares no fields, so one instance can serve every
 * command.
 */
namespace net.telderix.gecaoshoulie.mgameproto.expedition {
/// <summary>
/// A new expedition command has to be added to all five methods below. Otherwise it can be
/// registered but not decoded or created, or decoded but not mapped back to a number.
/// </summary>
public class ExpeditionProtoRpcCmdHelper : net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper {
	public ExpeditionProtoRpcCmdHelper() : base() {
	}
	
	/// <summary>
	/// Accepts either the request or the response class of a command and returns the same number
	/// for both. For example, an ExpeditionMopUpProtoBufResponse yields (int)EXPEDITION_MOPUP. A
	/// null or any unrelated object fails every is-test and falls through to the return at the end.
	/// </summary>
	public  int getCmdFromRequest(System.Object obj) {
		if (obj is ExpeditionGetLevelListProtoBufRequest || obj is ExpeditionGetLevelListProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST;
		}
		else if (obj is ExpeditionResetProgressProtoBufRequest || obj is ExpeditionResetProgressProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS;
		}
		else if (obj is ExpeditionFightReportProtoBufRequest || obj is ExpeditionFightReportProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT;
		}
		else if (obj is ExpeditionStartFightProtoBufRequest || obj is ExpeditionStartFightProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT;
		}
		else if (obj is ExpeditionMechaListProtoBufRequest || obj is ExpeditionMechaListProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST;
		}
		else if (obj is ExpeditionResetIfNoInitProtoBufRequest || obj is ExpeditionResetIfNoInitProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT;
		}
		else if (obj is ExpeditionMopUpProtoBufRequest || obj is ExpeditionMopUpProtoBufResponse) {
			return (int)net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP;
		}
		// Fallback for any object not matched above, including null. It lies outside the values
		// produced by the casts above only if no TProto_Cmd member has this number.
		return -2499;
	}
	
	/// <summary>
	/// Reads bytes as one complete protobuf message of the request class that cmd selects. The
	/// result is typed only as IExtensible, so the caller casts it to the concrete class.
	/// </summary>
	public  ProtoBuf.IExtensible getProtoBufRequestFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes) {
		try {
			switch (cmd) {
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST:
					// Each call wraps the whole array in a new MemoryStream. A null array makes
					// the MemoryStream constructor throw ArgumentNullException, which the catch
					// below handles.
					return ProtoBuf.Serializer.Deserialize<ExpeditionGetLevelListProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS:
					return ProtoBuf.Serializer.Deserialize<ExpeditionResetProgressProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionFightReportProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionStartFightProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST:
					return ProtoBuf.Serializer.Deserialize<ExpeditionMechaListProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionResetIfNoInitProtoBufRequest>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP:
					return ProtoBuf.Serializer.Deserialize<ExpeditionMopUpProtoBufRequest>(new System.IO.MemoryStream(bytes));
			}	// switch
		} catch (System.Exception e) {
			// Any decode failure is logged to the Unity console and swallowed. The caller then
			// gets null instead of an exception.
			UnityEngine.Debug.LogException(e);
		}
		// Also reached when cmd is not one of the seven cases. A null result can therefore mean
		// either an unknown command or a failed decode.
		return null;
	}
	
	/// <summary>
	/// Does the same as the request decoder but with the response classes. The two switches list
	/// the same seven commands, and keeping them matched lets every registered command decode in
	/// both directions.
	/// </summary>
	public  ProtoBuf.IExtensible getProtoBufResponseFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes) {
		try {
			switch (cmd) {
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST:
					return ProtoBuf.Serializer.Deserialize<ExpeditionGetLevelListProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS:
					return ProtoBuf.Serializer.Deserialize<ExpeditionResetProgressProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionFightReportProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionStartFightProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST:
					return ProtoBuf.Serializer.Deserialize<ExpeditionMechaListProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT:
					return ProtoBuf.Serializer.Deserialize<ExpeditionResetIfNoInitProtoBufResponse>(new System.IO.MemoryStream(bytes));
				case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP:
					return ProtoBuf.Serializer.Deserialize<ExpeditionMopUpProtoBufResponse>(new System.IO.MemoryStream(bytes));
			}	// switch
		} catch (System.Exception e) {
			UnityEngine.Debug.LogException(e);
		}
		return null;
	}
	
	/// <summary>
	/// Creates an empty request instance for cmd, for the caller to fill in before it is
	/// serialized.
	/// </summary>
	public  ProtoBuf.IExtensible newProtoBufRPCRequest(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd) {
		switch (cmd) {
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST:
				return new ExpeditionGetLevelListProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS:
				return new ExpeditionResetProgressProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT:
				return new ExpeditionFightReportProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT:
				return new ExpeditionStartFightProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST:
				return new ExpeditionMechaListProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT:
				return new ExpeditionResetIfNoInitProtoBufRequest();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP:
				return new ExpeditionMopUpProtoBufRequest();
		}	// switch
		// Null for any command outside the expedition set, so callers must check before using the
		// result.
		return null;
	}
	
	/// <summary>
	/// Creates an empty response instance, using the same command-to-class pairing as
	/// getProtoBufResponseFrom.
	/// </summary>
	public  ProtoBuf.IExtensible newProtoBufRPCResponse(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd) {
		switch (cmd) {
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST:
				return new ExpeditionGetLevelListProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS:
				return new ExpeditionResetProgressProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT:
				return new ExpeditionFightReportProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT:
				return new ExpeditionStartFightProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST:
				return new ExpeditionMechaListProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT:
				return new ExpeditionResetIfNoInitProtoBufResponse();
			case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP:
				return new ExpeditionMopUpProtoBufResponse();
		}	// switch
		// Null for commands that this helper does not handle.
		return null;
	}
	
	/// <summary>
	/// Registers this same instance as the value for each expedition command, so the map ends up
	/// with seven keys that all point to one object.
	/// </summary>
	public  void regProtoRpcCmdHelperMap(System.Collections.Generic.Dictionary<net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd, net.telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper> map) {
		// A null map skips registration without any error.
		if (map != null) {
			// Dictionary.Add throws ArgumentException when a key already exists. A second call on
			// the same map, or a map already holding one of these commands, therefore throws
			// partway through and leaves the keys added before it in place.
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_GETLEVELLIST, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETPROGRESS, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_FIGHTREPORT, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_STARTFIGHT, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MECHALIST, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_RESETIFNOINIT, this);
			map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.EXPEDITION_MOPUP, this);
		}	// if
	}
	
}
} // of namespace
