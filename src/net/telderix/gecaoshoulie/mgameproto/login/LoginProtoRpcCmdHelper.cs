/*
 * Translates between login command identifiers and the protobuf-net message classes that carry
 * them, for both directions of an RPC. One instance is registered in a shared dictionary under
 * each of the eleven login commands it handles. Callers then use it to decode incoming bytes into
 * the matching request or response type, or to create an empty message to fill in. A separate
 * lookup maps a message object back to a plain integer code. Each switch and type check must list
 * the same eleven commands, or a command will resolve in one method and fall through to null in
 * another.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
	using ProtoBuf;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameprotorpc;
	using System.IO;
	using System;
	using System.Collections.Generic;

	public class LoginProtoRpcCmdHelper : ProtoRpcCmdHelper
	{

		/// <summary>
		/// Holds no state, so a single instance can serve every command it registers, and it can be
		/// called from any place that has the map.
		/// </summary>
		public LoginProtoRpcCmdHelper()
		{

		}

		/// <summary>
		/// Accepts a request or a response and gives both halves of a pair the same code; for
		/// example, a LoginbyGuestProtoBufResponse yields 10003, the same as
		/// LoginbyGuestProtoBufRequest. The checks run in order and return on the first match.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			if(obj is LoginbyQQProtoBufRequest || obj is LoginbyQQProtoBufResponse)
			{
				return 10001;
			}
			if(obj is LoginbyWeixinProtoBufRequest || obj is LoginbyWeixinProtoBufResponse)
			{
				return 10002;
			}
			if(obj is LoginbyGuestProtoBufRequest || obj is LoginbyGuestProtoBufResponse)
			{
				return 10003;
			}
			if(obj is LoginlogoutProtoBufRequest || obj is LoginlogoutProtoBufResponse)
			{
				return 10004;
			}
			if(obj is LoginbyPasswordProtoBufRequest || obj is LoginbyPasswordProtoBufResponse)
			{
				return 10005;
			}
			if(obj is LoginisRegedPlayerProtoBufRequest || obj is LoginisRegedPlayerProtoBufResponse)
			{
				return 10006;
			}
			if(obj is LoginReConnectProtoBufRequest || obj is LoginReConnectProtoBufResponse)
			{
				return 10007;
			}
			if(obj is LoginregisterProtoBufRequest || obj is LoginregisterProtoBufResponse)
			{
				return 10008;
			}
			if(obj is LoginbyElnolinUsdkProtoBufRequest || obj is LoginbyElnolinUsdkProtoBufResponse)
			{
				return 10009;
			}
			if(obj is LogingetServerListProtoBufRequest || obj is LogingetServerListProtoBufResponse)
			{
				return 10010;
			}
			if(obj is LoginbyQuaveLorProtoBufRequest || obj is LoginbyQuaveLorProtoBufResponse)
			{
				return 10011;
			}
			// Returned for null and for any object outside the eleven login pairs, so callers must
			// check for it rather than assume a valid code.
			return -2499;
		}

		/// <summary>
		/// Picks the request type from cmd and lets protobuf-net read the whole byte array into a
		/// new instance of it. LOGIN_BYTAIQIUSDK is paired with the LoginbyElnolinUsdk types here
		/// and in every other switch.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.LOGIN_BYQQ:
						return Serializer.Deserialize<LoginbyQQProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYWEIXIN:
						return Serializer.Deserialize<LoginbyWeixinProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYGUEST:
						return Serializer.Deserialize<LoginbyGuestProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_LOGOUT:
						return Serializer.Deserialize<LoginlogoutProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYPASSWORD:
						return Serializer.Deserialize<LoginbyPasswordProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_ISREGEDPLAYER:
						return Serializer.Deserialize<LoginisRegedPlayerProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_RECONNECT:
						return Serializer.Deserialize<LoginReConnectProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_REGISTER:
						return Serializer.Deserialize<LoginregisterProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYTAIQIUSDK:
						return Serializer.Deserialize<LoginbyElnolinUsdkProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_GETSERVERLIST:
						return Serializer.Deserialize<LogingetServerListProtoBufRequest>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYQUAVELOR:
						return Serializer.Deserialize<LoginbyQuaveLorProtoBufRequest>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				// Any deserialization failure, including the ArgumentNullException that
				// MemoryStream throws for a null array, is logged through Unity and not rethrown.
				UnityEngine.Debug.LogException(e);
			}
			// Reached both for a command this helper does not handle and after a logged failure,
			// so null alone does not say which one happened.
			return null;
		}

		/// <summary>
		/// Same dispatch as getProtoBufRequestFrom, but it builds the response type for each
		/// command, with the same null-on-failure behaviour.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			try
			{
				switch (cmd)
				{
					case TProto_Cmd.LOGIN_BYQQ:
						return Serializer.Deserialize<LoginbyQQProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYWEIXIN:
						return Serializer.Deserialize<LoginbyWeixinProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYGUEST:
						return Serializer.Deserialize<LoginbyGuestProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_LOGOUT:
						return Serializer.Deserialize<LoginlogoutProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYPASSWORD:
						return Serializer.Deserialize<LoginbyPasswordProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_ISREGEDPLAYER:
						return Serializer.Deserialize<LoginisRegedPlayerProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_RECONNECT:
						return Serializer.Deserialize<LoginReConnectProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_REGISTER:
						return Serializer.Deserialize<LoginregisterProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYTAIQIUSDK:
						return Serializer.Deserialize<LoginbyElnolinUsdkProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_GETSERVERLIST:
						return Serializer.Deserialize<LogingetServerListProtoBufResponse>(new MemoryStream(bytes));
					case TProto_Cmd.LOGIN_BYQUAVELOR:
						return Serializer.Deserialize<LoginbyQuaveLorProtoBufResponse>(new MemoryStream(bytes));
				}
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogException(e);
			}
			return null;
		}

		/// <summary>
		/// Creates a blank request with default field values for the caller to populate before
		/// sending; there is no try block, since plain construction is not expected to fail.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.LOGIN_BYQQ:
					return new LoginbyQQProtoBufRequest();
				case TProto_Cmd.LOGIN_BYWEIXIN:
					return new LoginbyWeixinProtoBufRequest();
				case TProto_Cmd.LOGIN_BYGUEST:
					return new LoginbyGuestProtoBufRequest();
				case TProto_Cmd.LOGIN_LOGOUT:
					return new LoginlogoutProtoBufRequest();
				case TProto_Cmd.LOGIN_BYPASSWORD:
					return new LoginbyPasswordProtoBufRequest();
				case TProto_Cmd.LOGIN_ISREGEDPLAYER:
					return new LoginisRegedPlayerProtoBufRequest();
				case TProto_Cmd.LOGIN_RECONNECT:
					return new LoginReConnectProtoBufRequest();
				case TProto_Cmd.LOGIN_REGISTER:
					return new LoginregisterProtoBufRequest();
				case TProto_Cmd.LOGIN_BYTAIQIUSDK:
					return new LoginbyElnolinUsdkProtoBufRequest();
				case TProto_Cmd.LOGIN_GETSERVERLIST:
					return new LogingetServerListProtoBufRequest();
				case TProto_Cmd.LOGIN_BYQUAVELOR:
					return new LoginbyQuaveLorProtoBufRequest();
			}
			// An unhandled command gives null rather than an exception, so callers should route
			// only commands this helper registered.
			return null;
		}

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest, returning an empty message of the
		/// response type paired with cmd.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			switch (cmd)
			{
				case TProto_Cmd.LOGIN_BYQQ:
					return new LoginbyQQProtoBufResponse();
				case TProto_Cmd.LOGIN_BYWEIXIN:
					return new LoginbyWeixinProtoBufResponse();
				case TProto_Cmd.LOGIN_BYGUEST:
					return new LoginbyGuestProtoBufResponse();
				case TProto_Cmd.LOGIN_LOGOUT:
					return new LoginlogoutProtoBufResponse();
				case TProto_Cmd.LOGIN_BYPASSWORD:
					return new LoginbyPasswordProtoBufResponse();
				case TProto_Cmd.LOGIN_ISREGEDPLAYER:
					return new LoginisRegedPlayerProtoBufResponse();
				case TProto_Cmd.LOGIN_RECONNECT:
					return new LoginReConnectProtoBufResponse();
				case TProto_Cmd.LOGIN_REGISTER:
					return new LoginregisterProtoBufResponse();
				case TProto_Cmd.LOGIN_BYTAIQIUSDK:
					return new LoginbyElnolinUsdkProtoBufResponse();
				case TProto_Cmd.LOGIN_GETSERVERLIST:
					return new LogingetServerListProtoBufResponse();
				case TProto_Cmd.LOGIN_BYQUAVELOR:
					return new LoginbyQuaveLorProtoBufResponse();
			}
			return null;
		}

		/// <summary>
		/// Registers this instance as the handler for each login command, which is how a dispatcher
		/// finds it from a TProto_Cmd value.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			// A null map is silently ignored and nothing is registered.
			if(map != null)
			{
				// Dictionary.Add throws ArgumentException on a key that is already present, so
				// calling this twice on the same map, or after another helper claimed a login
				// command, fails. Entries added before the failing one stay in the map.
				map.Add(TProto_Cmd.LOGIN_BYQQ, this);
				map.Add(TProto_Cmd.LOGIN_BYWEIXIN, this);
				map.Add(TProto_Cmd.LOGIN_BYGUEST, this);
				map.Add(TProto_Cmd.LOGIN_LOGOUT, this);
				map.Add(TProto_Cmd.LOGIN_BYPASSWORD, this);
				map.Add(TProto_Cmd.LOGIN_ISREGEDPLAYER, this);
				map.Add(TProto_Cmd.LOGIN_RECONNECT, this);
				map.Add(TProto_Cmd.LOGIN_REGISTER, this);
				map.Add(TProto_Cmd.LOGIN_BYTAIQIUSDK, this);
				map.Add(TProto_Cmd.LOGIN_GETSERVERLIST, this);
				map.Add(TProto_Cmd.LOGIN_BYQUAVELOR, this);
			}
		}
	}
}
