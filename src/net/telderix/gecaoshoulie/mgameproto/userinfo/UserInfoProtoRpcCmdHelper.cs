/*
 * Translates between the nine user-info RPC commands and their protobuf request and response
 * message types. getCmdFromRequest maps a message object to a numeric command code.
 * getProtoBufRequestFrom and getProtoBufResponseFrom turn received bytes into the matching message
 * through protobuf-net. newProtoBufRPCRequest and newProtoBufRPCResponse create empty messages for
 * a command. regProtoRpcCmdHelperMap stores this helper under each of the nine commands, so a
 * caller holding a command can find it. Every method lists the same nine commands, so adding one
 * means extending each method in step.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
	/// <summary>
	/// Holds no fields, so the single instance placed under all nine map keys carries no
	/// per-command state.
	/// </summary>
	public class UserInfoProtoRpcCmdHelper : ProtoRpcCmdHelper
	{
		/// <summary>
		/// Accepts either half of a request/response pair and returns the same code for both, so a
		/// reply maps back to the command of its request. Codes fall into two groups: 60001 to
		/// 60004 and 70001 to 70005. Any other object, including null (for which every `is` test is
		/// false), ends at -2499. Example: a UserInfoLevelUpProtoBufResponse fails the first seven
		/// pair checks and matches the eighth, giving 70004.
		/// </summary>
		public int getCmdFromRequest(object obj)
		{
			// The pairs are tested in order, and the first matching pair decides the code; each
			// type appears in exactly one pair.
			bool flag = obj is UserInfochangeNickProtoBufRequest || obj is UserInfochangeNickProtoBufResponse;
			int result;
			if (flag)
			{
				result = 60001;
			}
			else
			{
				bool flag2 = obj is UserInfochangeApperanceProtoBufRequest || obj is UserInfochangeApperanceProtoBufResponse;
				if (flag2)
				{
					result = 60002;
				}
				else
				{
					bool flag3 = obj is UserInfoRandomNickProtoBufRequest || obj is UserInfoRandomNickProtoBufResponse;
					if (flag3)
					{
						result = 60003;
					}
					else
					{
						bool flag4 = obj is UserInfoUpgradeRankProtoBufRequest || obj is UserInfoUpgradeRankProtoBufResponse;
						if (flag4)
						{
							result = 60004;
						}
						else
						{
							bool flag5 = obj is UserInfoapplyResetPwdProtoBufRequest || obj is UserInfoapplyResetPwdProtoBufResponse;
							if (flag5)
							{
								result = 70001;
							}
							else
							{
								bool flag6 = obj is UserInfochangePwdProtoBufRequest || obj is UserInfochangePwdProtoBufResponse;
								if (flag6)
								{
									result = 70002;
								}
								else
								{
									bool flag7 = obj is UserInfogetPlayerInfoProtoBufRequest || obj is UserInfogetPlayerInfoProtoBufResponse;
									if (flag7)
									{
										result = 70003;
									}
									else
									{
										bool flag8 = obj is UserInfoLevelUpProtoBufRequest || obj is UserInfoLevelUpProtoBufResponse;
										if (flag8)
										{
											result = 70004;
										}
										else
										{
											bool flag9 = obj is UserInfoGetMechaLeaderInfoProtoBufRequest || obj is UserInfoGetMechaLeaderInfoProtoBufResponse;
											if (flag9)
											{
												result = 70005;
											}
											else
											{
												// Fallback for an unrecognised object; callers must
												// check for this value before treating the result as
												// a valid command code.
												result = -2499;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Compares cmd against each of the nine commands in turn and deserializes the whole byte
		/// array as that command's request type. Null is returned in two cases: when no command
		/// matches, and when deserialization throws. A null bytes array makes the MemoryStream
		/// constructor throw, which the catch logs, and the method then returns null. Callers
		/// cannot tell these cases apart from the return value alone.
		/// </summary>
		public IExtensible getProtoBufRequestFrom(TProto_Cmd cmd, byte[] bytes)
		{
			IExtensible result;
			try
			{
				bool flag = cmd == TProto_Cmd.USERINFO_CHANGENICK;
				if (flag)
				{
					// Each branch returns from inside the try, so the null assignment after the
					// catch is reached only on no match or after an exception.
					result = Serializer.Deserialize<UserInfochangeNickProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag2 = cmd == TProto_Cmd.USERINFO_CHANGEAPPERANCE;
				if (flag2)
				{
					result = Serializer.Deserialize<UserInfochangeApperanceProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag3 = cmd == TProto_Cmd.USERINFO_RANDOMNICK;
				if (flag3)
				{
					result = Serializer.Deserialize<UserInfoRandomNickProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag4 = cmd == TProto_Cmd.USERINFO_UPGRADERANK;
				if (flag4)
				{
					result = Serializer.Deserialize<UserInfoUpgradeRankProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag5 = cmd == TProto_Cmd.USERINFO_APPLYRESETPWD;
				if (flag5)
				{
					result = Serializer.Deserialize<UserInfoapplyResetPwdProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag6 = cmd == TProto_Cmd.USERINFO_CHANGEPWD;
				if (flag6)
				{
					result = Serializer.Deserialize<UserInfochangePwdProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag7 = cmd == TProto_Cmd.USERINFO_GETPLAYERINFO;
				if (flag7)
				{
					result = Serializer.Deserialize<UserInfogetPlayerInfoProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag8 = cmd == TProto_Cmd.USERINFO_LEVELUP;
				if (flag8)
				{
					result = Serializer.Deserialize<UserInfoLevelUpProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
				bool flag9 = cmd == TProto_Cmd.USERINFO_GETMECHALEADERINFO;
				if (flag9)
				{
					result = Serializer.Deserialize<UserInfoGetMechaLeaderInfoProtoBufRequest>(new MemoryStream(bytes));
					return result;
				}
			}
			catch (Exception exception)
			{
				// The exception is logged and swallowed, not rethrown; control falls through to
				// the null result.
				Debug.LogException(exception);
			}
			// Shared exit for an unknown command and for a failed parse.
			result = null;
			return result;
		}

		/// <summary>
		/// Mirror of getProtoBufRequestFrom that picks the response type for each command. The same
		/// rules apply: unknown commands and deserialization exceptions both give null, and
		/// exceptions are logged.
		/// </summary>
		public IExtensible getProtoBufResponseFrom(TProto_Cmd cmd, byte[] bytes)
		{
			IExtensible result;
			try
			{
				bool flag = cmd == TProto_Cmd.USERINFO_CHANGENICK;
				if (flag)
				{
					// Each MemoryStream wraps the caller's array directly for this one read.
					result = Serializer.Deserialize<UserInfochangeNickProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag2 = cmd == TProto_Cmd.USERINFO_CHANGEAPPERANCE;
				if (flag2)
				{
					result = Serializer.Deserialize<UserInfochangeApperanceProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag3 = cmd == TProto_Cmd.USERINFO_RANDOMNICK;
				if (flag3)
				{
					result = Serializer.Deserialize<UserInfoRandomNickProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag4 = cmd == TProto_Cmd.USERINFO_UPGRADERANK;
				if (flag4)
				{
					result = Serializer.Deserialize<UserInfoUpgradeRankProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag5 = cmd == TProto_Cmd.USERINFO_APPLYRESETPWD;
				if (flag5)
				{
					result = Serializer.Deserialize<UserInfoapplyResetPwdProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag6 = cmd == TProto_Cmd.USERINFO_CHANGEPWD;
				if (flag6)
				{
					result = Serializer.Deserialize<UserInfochangePwdProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag7 = cmd == TProto_Cmd.USERINFO_GETPLAYERINFO;
				if (flag7)
				{
					result = Serializer.Deserialize<UserInfogetPlayerInfoProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag8 = cmd == TProto_Cmd.USERINFO_LEVELUP;
				if (flag8)
				{
					result = Serializer.Deserialize<UserInfoLevelUpProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
				bool flag9 = cmd == TProto_Cmd.USERINFO_GETMECHALEADERINFO;
				if (flag9)
				{
					result = Serializer.Deserialize<UserInfoGetMechaLeaderInfoProtoBufResponse>(new MemoryStream(bytes));
					return result;
				}
			}
			catch (Exception exception)
			{
				// As in the request path, a failure here is visible to callers only as a null
				// return plus the log entry.
				Debug.LogException(exception);
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Returns a fresh, empty request object for cmd, ready to be filled in before it is sent.
		/// Any command outside the nine gives null rather than an exception, so callers should
		/// check the result.
		/// </summary>
		public IExtensible newProtoBufRPCRequest(TProto_Cmd cmd)
		{
			bool flag = cmd == TProto_Cmd.USERINFO_CHANGENICK;
			IExtensible result;
			if (flag)
			{
				result = new UserInfochangeNickProtoBufRequest();
			}
			else
			{
				bool flag2 = cmd == TProto_Cmd.USERINFO_CHANGEAPPERANCE;
				if (flag2)
				{
					result = new UserInfochangeApperanceProtoBufRequest();
				}
				else
				{
					bool flag3 = cmd == TProto_Cmd.USERINFO_RANDOMNICK;
					if (flag3)
					{
						result = new UserInfoRandomNickProtoBufRequest();
					}
					else
					{
						bool flag4 = cmd == TProto_Cmd.USERINFO_UPGRADERANK;
						if (flag4)
						{
							result = new UserInfoUpgradeRankProtoBufRequest();
						}
						else
						{
							bool flag5 = cmd == TProto_Cmd.USERINFO_APPLYRESETPWD;
							if (flag5)
							{
								result = new UserInfoapplyResetPwdProtoBufRequest();
							}
							else
							{
								bool flag6 = cmd == TProto_Cmd.USERINFO_CHANGEPWD;
								if (flag6)
								{
									result = new UserInfochangePwdProtoBufRequest();
								}
								else
								{
									bool flag7 = cmd == TProto_Cmd.USERINFO_GETPLAYERINFO;
									if (flag7)
									{
										result = new UserInfogetPlayerInfoProtoBufRequest();
									}
									else
									{
										bool flag8 = cmd == TProto_Cmd.USERINFO_LEVELUP;
										if (flag8)
										{
											result = new UserInfoLevelUpProtoBufRequest();
										}
										else
										{
											bool flag9 = cmd == TProto_Cmd.USERINFO_GETMECHALEADERINFO;
											if (flag9)
											{
												result = new UserInfoGetMechaLeaderInfoProtoBufRequest();
											}
											else
											{
												// Reached for any command this helper does not
												// register in regProtoRpcCmdHelperMap.
												result = null;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Response counterpart of newProtoBufRPCRequest. It yields an empty response of the type
		/// getProtoBufResponseFrom would produce for the same command, or null for an unknown
		/// command.
		/// </summary>
		public IExtensible newProtoBufRPCResponse(TProto_Cmd cmd)
		{
			bool flag = cmd == TProto_Cmd.USERINFO_CHANGENICK;
			IExtensible result;
			if (flag)
			{
				result = new UserInfochangeNickProtoBufResponse();
			}
			else
			{
				bool flag2 = cmd == TProto_Cmd.USERINFO_CHANGEAPPERANCE;
				if (flag2)
				{
					result = new UserInfochangeApperanceProtoBufResponse();
				}
				else
				{
					bool flag3 = cmd == TProto_Cmd.USERINFO_RANDOMNICK;
					if (flag3)
					{
						result = new UserInfoRandomNickProtoBufResponse();
					}
					else
					{
						bool flag4 = cmd == TProto_Cmd.USERINFO_UPGRADERANK;
						if (flag4)
						{
							result = new UserInfoUpgradeRankProtoBufResponse();
						}
						else
						{
							bool flag5 = cmd == TProto_Cmd.USERINFO_APPLYRESETPWD;
							if (flag5)
							{
								result = new UserInfoapplyResetPwdProtoBufResponse();
							}
							else
							{
								bool flag6 = cmd == TProto_Cmd.USERINFO_CHANGEPWD;
								if (flag6)
								{
									result = new UserInfochangePwdProtoBufResponse();
								}
								else
								{
									bool flag7 = cmd == TProto_Cmd.USERINFO_GETPLAYERINFO;
									if (flag7)
									{
										result = new UserInfogetPlayerInfoProtoBufResponse();
									}
									else
									{
										bool flag8 = cmd == TProto_Cmd.USERINFO_LEVELUP;
										if (flag8)
										{
											result = new UserInfoLevelUpProtoBufResponse();
										}
										else
										{
											bool flag9 = cmd == TProto_Cmd.USERINFO_GETMECHALEADERINFO;
											if (flag9)
											{
												result = new UserInfoGetMechaLeaderInfoProtoBufResponse();
											}
											else
											{
												result = null;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Adds this helper under each of its nine commands; a null map is ignored without error.
		/// Dictionary.Add throws ArgumentException on a duplicate key. If another helper already
		/// holds any of these commands, or this method runs twice on one map, it fails partway. The
		/// entries added before the duplicate then remain in the map.
		/// </summary>
		public void regProtoRpcCmdHelperMap(Dictionary<TProto_Cmd, ProtoRpcCmdHelper> map)
		{
			bool flag = map != null;
			if (flag)
			{
				// The keys added here must match the commands handled by the deserialize and
				// factory methods. Otherwise a lookup could reach this helper for a command it
				// answers with null.
				map.Add(TProto_Cmd.USERINFO_CHANGENICK, this);
				map.Add(TProto_Cmd.USERINFO_CHANGEAPPERANCE, this);
				map.Add(TProto_Cmd.USERINFO_RANDOMNICK, this);
				map.Add(TProto_Cmd.USERINFO_UPGRADERANK, this);
				map.Add(TProto_Cmd.USERINFO_APPLYRESETPWD, this);
				map.Add(TProto_Cmd.USERINFO_CHANGEPWD, this);
				map.Add(TProto_Cmd.USERINFO_GETPLAYERINFO, this);
				map.Add(TProto_Cmd.USERINFO_LEVELUP, this);
				map.Add(TProto_Cmd.USERINFO_GETMECHALEADERINFO, this);
			}
		}
	}
}
