/*
 * Maps the arena feature's fifteen protobuf message pairs to the command values that identify
 * them. The four per-command methods switch over the same set of TProto_Cmd members. Two of them
 * build a request or response object from bytes, and two build an empty one. getCmdFromRequest
 * goes the other way, turning a request or response instance back into an integer code.
 * regProtoRpcCmdHelperMap enters this one instance under each of those commands, so a dispatcher
 * holding the map can find this helper by command before calling the factory methods. Unknown
 * commands give null from the factories and a fixed negative code from getCmdFromRequest, not an
 * exception.
 */
namespace net.telderix.gecaoshoulie.mgameproto.arena
{
/// <summary>
/// Holds no fields, so one instance can be shared by all fifteen map entries that
/// regProtoRpcCmdHelperMap creates, and calls on it carry no state between them.
/// </summary>
public class ArenaProtoRpcCmdHelper : telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper
{
  public ArenaProtoRpcCmdHelper()
  {
  }

  /// <summary>
  /// Despite the name, this accepts either side of a pair: the request and the response of one
  /// command give the same code, so a caller can tag an outgoing request or an incoming response
  /// alike. The checks run in order with `is`, which also matches subclasses. Because every branch
  /// names distinct types, at most one branch can match and the order of the checks does not change
  /// the result.
  /// </summary>
  public int getCmdFromRequest(object obj)
  {
    // Each branch tests the request type and then its response type. For example, an
    // ArenaGetArenaHeroListProtoBufResponse fails the first `is` test, passes the second and
    // yields 130001.
    if ((obj is ArenaGetArenaHeroListProtoBufRequest) || (obj is ArenaGetArenaHeroListProtoBufResponse))
    {
      return 130001;
    }
    if ((obj is ArenagetArenaUserInfoProtoBufRequest) || (obj is ArenagetArenaUserInfoProtoBufResponse))
    {
      return 130002;
    }
    if ((obj is ArenagetArenaLineupPairProtoBufRequest) || (obj is ArenagetArenaLineupPairProtoBufResponse))
    {
      return 130003;
    }
    if ((obj is ArenagetRankingRewardListProtoBufRequest) || (obj is ArenagetRankingRewardListProtoBufResponse))
    {
      return 130004;
    }
    if ((obj is ArenagetPointRewardListProtoBufRequest) || (obj is ArenagetPointRewardListProtoBufResponse))
    {
      return 130005;
    }
    if ((obj is ArenagetFightRecordListProtoBufRequest) || (obj is ArenagetFightRecordListProtoBufResponse))
    {
      return 130006;
    }
    if ((obj is ArenalockingArenaFightProtoBufRequest) || (obj is ArenalockingArenaFightProtoBufResponse))
    {
      return 130007;
    }
    if ((obj is ArenasetDefenceLightupProtoBufRequest) || (obj is ArenasetDefenceLightupProtoBufResponse))
    {
      return 130008;
    }
    // This branch returns 130015 although it sits between the branches for 130008 and 130009.
    // Codes are tied to types, not to position in this list, so moving the branch keeps its code.
    if ((obj is ArenasetAttackLightupProtoBufRequest) || (obj is ArenasetAttackLightupProtoBufResponse))
    {
      return 130015;
    }
    if ((obj is ArenaPickUpPointRewardProtoBufRequest) || (obj is ArenaPickUpPointRewardProtoBufResponse))
    {
      return 130009;
    }
    if ((obj is ArenaPickUpRankingRewardProtoBufRequest) || (obj is ArenaPickUpRankingRewardProtoBufResponse))
    {
      return 130010;
    }
    if ((obj is ArenaStartPKProtoBufRequest) || (obj is ArenaStartPKProtoBufResponse))
    {
      return 130011;
    }
    if ((obj is ArenareportResultArenaProtoBufRequest) || (obj is ArenareportResultArenaProtoBufResponse))
    {
      return 130012;
    }
    if ((obj is ArenaBuyChallengeChanceProtoBufRequest) || (obj is ArenaBuyChallengeChanceProtoBufResponse))
    {
      return 130013;
    }
    if ((obj is ArenaGetTodayLuckyRankInfosProtoBufRequest) || (obj is ArenaGetTodayLuckyRankInfosProtoBufResponse))
    {
      return 130014;
    }
    // Reached for any object matched by no branch above, including null, because `is` is false for
    // a null reference; callers have to test for this value rather than expect an exception.
    return -2499;
  }

  /// <summary>
  /// Deserializes a request body for the given arena command with protobuf-net, wrapping the byte
  /// array in a new MemoryStream each call. It returns null both for a command not listed here and
  /// for bytes that fail to parse, so a null result does not tell the caller which of the two
  /// happened.
  /// </summary>
  public ProtoBuf.IExtensible getProtoBufRequestFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes)
  {
    // The try covers every case, so an exception from the MemoryStream constructor, such as a null
    // byte array, or from the deserializer is logged and turned into null instead of reaching the
    // caller.
    try
    {
      // The cases match the fifteen commands registered by regProtoRpcCmdHelperMap. A command
      // added there needs a case here as well, or its requests come back as null.
      switch (cmd)
      {
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAHEROLIST:
        // An empty byte array is a valid protobuf encoding, so it yields a message with every
        // field at its default rather than null or an error.
        return ProtoBuf.Serializer.Deserialize<ArenaGetArenaHeroListProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAUSERINFO:
        return ProtoBuf.Serializer.Deserialize<ArenagetArenaUserInfoProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENALINEUPPAIR:
        return ProtoBuf.Serializer.Deserialize<ArenagetArenaLineupPairProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETRANKINGREWARDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetRankingRewardListProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETPOINTREWARDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetPointRewardListProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETFIGHTRECORDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetFightRecordListProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_LOCKINGARENAFIGHT:
        return ProtoBuf.Serializer.Deserialize<ArenalockingArenaFightProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETDEFENCELIGHTUP:
        return ProtoBuf.Serializer.Deserialize<ArenasetDefenceLightupProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETATTACKLIGHTUP:
        return ProtoBuf.Serializer.Deserialize<ArenasetAttackLightupProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPPOINTREWARD:
        return ProtoBuf.Serializer.Deserialize<ArenaPickUpPointRewardProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPRANKINGREWARD:
        return ProtoBuf.Serializer.Deserialize<ArenaPickUpRankingRewardProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_STARTPK:
        return ProtoBuf.Serializer.Deserialize<ArenaStartPKProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_REPORTRESULTARENA:
        return ProtoBuf.Serializer.Deserialize<ArenareportResultArenaProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_BUYCHALLENGECHANCE:
        return ProtoBuf.Serializer.Deserialize<ArenaBuyChallengeChanceProtoBufRequest>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETTODAYLUCKYRANKINFOS:
        return ProtoBuf.Serializer.Deserialize<ArenaGetTodayLuckyRankInfosProtoBufRequest>(new System.IO.MemoryStream(bytes));
      }
    }
    catch (System.Exception ex)
    {
      // Logs through the Unity console with the stack trace and then falls through to the shared
      // null return below.
      UnityEngine.Debug.LogException(ex);
    }
    // Shared exit for both an unmatched command and a caught exception.
    return null;
  }

  /// <summary>
  /// Counterpart of getProtoBufRequestFrom for the reply side. It has the same command list and the
  /// same rules: a new stream per call, null for an unknown command, and null after logging when
  /// deserialization throws.
  /// </summary>
  public ProtoBuf.IExtensible getProtoBufResponseFrom(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd, byte[] bytes)
  {
    try
    {
      switch (cmd)
      {
      // Each case must name the response type that pairs with the request type chosen for the same
      // command in getProtoBufRequestFrom; otherwise getCmdFromRequest would no longer line up
      // with the two objects.
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAHEROLIST:
        return ProtoBuf.Serializer.Deserialize<ArenaGetArenaHeroListProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAUSERINFO:
        return ProtoBuf.Serializer.Deserialize<ArenagetArenaUserInfoProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENALINEUPPAIR:
        return ProtoBuf.Serializer.Deserialize<ArenagetArenaLineupPairProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETRANKINGREWARDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetRankingRewardListProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETPOINTREWARDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetPointRewardListProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETFIGHTRECORDLIST:
        return ProtoBuf.Serializer.Deserialize<ArenagetFightRecordListProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_LOCKINGARENAFIGHT:
        return ProtoBuf.Serializer.Deserialize<ArenalockingArenaFightProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETDEFENCELIGHTUP:
        return ProtoBuf.Serializer.Deserialize<ArenasetDefenceLightupProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETATTACKLIGHTUP:
        return ProtoBuf.Serializer.Deserialize<ArenasetAttackLightupProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPPOINTREWARD:
        return ProtoBuf.Serializer.Deserialize<ArenaPickUpPointRewardProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPRANKINGREWARD:
        return ProtoBuf.Serializer.Deserialize<ArenaPickUpRankingRewardProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_STARTPK:
        return ProtoBuf.Serializer.Deserialize<ArenaStartPKProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_REPORTRESULTARENA:
        return ProtoBuf.Serializer.Deserialize<ArenareportResultArenaProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_BUYCHALLENGECHANCE:
        return ProtoBuf.Serializer.Deserialize<ArenaBuyChallengeChanceProtoBufResponse>(new System.IO.MemoryStream(bytes));
      case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETTODAYLUCKYRANKINFOS:
        return ProtoBuf.Serializer.Deserialize<ArenaGetTodayLuckyRankInfosProtoBufResponse>(new System.IO.MemoryStream(bytes));
      }
    }
    catch (System.Exception ex)
    {
      // The exception is handled here and not rethrown, so callers of this method see only the
      // null return and never the error.
      UnityEngine.Debug.LogException(ex);
    }
    // Callers receive null for commands outside the arena set as well as for unparsable bytes.
    return null;
  }

  /// <summary>
  /// Creates an empty request for a command, ready for the caller to fill in and send. A new
  /// instance is made on every call, so returned objects are never shared between callers. There is
  /// no try block here because only parameterless constructors run.
  /// </summary>
  public ProtoBuf.IExtensible newProtoBufRPCRequest(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
  {
    // Same fifteen commands as the deserializing methods. Unlisted commands drop out of the switch
    // to the null return.
    switch (cmd)
    {
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAHEROLIST:
      return new ArenaGetArenaHeroListProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAUSERINFO:
      return new ArenagetArenaUserInfoProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENALINEUPPAIR:
      return new ArenagetArenaLineupPairProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETRANKINGREWARDLIST:
      return new ArenagetRankingRewardListProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETPOINTREWARDLIST:
      return new ArenagetPointRewardListProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETFIGHTRECORDLIST:
      return new ArenagetFightRecordListProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_LOCKINGARENAFIGHT:
      return new ArenalockingArenaFightProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETDEFENCELIGHTUP:
      return new ArenasetDefenceLightupProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETATTACKLIGHTUP:
      return new ArenasetAttackLightupProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPPOINTREWARD:
      return new ArenaPickUpPointRewardProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPRANKINGREWARD:
      return new ArenaPickUpRankingRewardProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_STARTPK:
      return new ArenaStartPKProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_REPORTRESULTARENA:
      return new ArenareportResultArenaProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_BUYCHALLENGECHANCE:
      return new ArenaBuyChallengeChanceProtoBufRequest();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETTODAYLUCKYRANKINFOS:
      return new ArenaGetTodayLuckyRankInfosProtoBufRequest();
    }
    // A null here means the command is not one this helper handles, so a caller should check for
    // it before using the object.
    return null;
  }

  /// <summary>
  /// Creates an empty response for a command, for example as the object a reply is merged into. As
  /// with newProtoBufRPCRequest, every call returns a fresh instance and an unknown command gives
  /// null.
  /// </summary>
  public ProtoBuf.IExtensible newProtoBufRPCResponse(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd cmd)
  {
    switch (cmd)
    {
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAHEROLIST:
      return new ArenaGetArenaHeroListProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAUSERINFO:
      return new ArenagetArenaUserInfoProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENALINEUPPAIR:
      return new ArenagetArenaLineupPairProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETRANKINGREWARDLIST:
      return new ArenagetRankingRewardListProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETPOINTREWARDLIST:
      return new ArenagetPointRewardListProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETFIGHTRECORDLIST:
      return new ArenagetFightRecordListProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_LOCKINGARENAFIGHT:
      return new ArenalockingArenaFightProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETDEFENCELIGHTUP:
      return new ArenasetDefenceLightupProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETATTACKLIGHTUP:
      return new ArenasetAttackLightupProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPPOINTREWARD:
      return new ArenaPickUpPointRewardProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPRANKINGREWARD:
      return new ArenaPickUpRankingRewardProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_STARTPK:
      return new ArenaStartPKProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_REPORTRESULTARENA:
      return new ArenareportResultArenaProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_BUYCHALLENGECHANCE:
      return new ArenaBuyChallengeChanceProtoBufResponse();
    case net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETTODAYLUCKYRANKINFOS:
      return new ArenaGetTodayLuckyRankInfosProtoBufResponse();
    }
    // Unmatched commands return null, the same convention as the other factory methods in this
    // class.
    return null;
  }

  /// <summary>
  /// Registers this instance as the handler for each arena command in a dispatcher map shared with
  /// other helpers. Dictionary.Add throws ArgumentException on a key that is already present, so
  /// calling this twice on the same map, or after another helper has claimed one of these commands,
  /// fails partway. Entries added before the duplicate stay in the map.
  /// </summary>
  public void regProtoRpcCmdHelperMap(System.Collections.Generic.Dictionary<net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd, telderix.gecaoshoulie.mgameprotorpc.ProtoRpcCmdHelper> map)
  {
    // A null map is ignored silently, so nothing is registered and no error is raised.
    if (map == null)
    {
      return;
    }
    // All fifteen keys map to the same `this` reference. Lookups by any arena command therefore
    // reach this object, which then switches on the command again to pick the concrete message
    // type.
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAHEROLIST, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENAUSERINFO, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETARENALINEUPPAIR, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETRANKINGREWARDLIST, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETPOINTREWARDLIST, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETFIGHTRECORDLIST, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_LOCKINGARENAFIGHT, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETDEFENCELIGHTUP, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_SETATTACKLIGHTUP, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPPOINTREWARD, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_PICKUPRANKINGREWARD, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_STARTPK, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_REPORTRESULTARENA, this);
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_BUYCHALLENGECHANCE, this);
    // After this line the map holds fifteen more entries. The command set here has to stay in step
    // with the switch cases above, or a registered command would produce only null messages.
    map.Add(net.telderix.gecaoshoulie.mgameproto.common.TProto_Cmd.ARENA_GETTODAYLUCKYRANKINFOS, this);
  }
}
}
