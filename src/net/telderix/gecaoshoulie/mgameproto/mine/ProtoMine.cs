/*
 * Contracts for two mine actions, serialized with protobuf-net: cancelling a friend by player id,
 * and checking a position's status by mine index with an optional revenge target given as player
 * and zone id. Requests and responses all carry an optional error block on tag 1. Each response
 * echoes its request on tag 199, so the handler sees which friend or position it answers. Unknown
 * tags are kept in a per-instance extension object.
 */
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.mine {
  /// <summary>
  /// Carries an error block on tag 1 even though it is a request; leaving it null keeps it off the
  /// wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MineCancelFriendProtoBufRequest")]
  [global::System.Serializable]
  public class MineCancelFriendProtoBufRequest : global::ProtoBuf.IExtensible {public MineCancelFriendProtoBufRequest() {}
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
        /// <summary>
        /// The default 0 isn't written, so a request with no friend set arrives with friendPlayerId
        /// 0. A value of 300 is sent as key 16, then varint bytes 172, 2.
        /// </summary>
        private int _friendPlayerId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"friendPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendPlayerId
        {
          get { return _friendPlayerId; }
          set { _friendPlayerId = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract(Name=@"MineCancelFriendProtoBufResponse")]
  [global::System.Serializable]
  public class MineCancelFriendProtoBufResponse : global::ProtoBuf.IExtensible {public MineCancelFriendProtoBufResponse() {}
        /// <summary>
        /// Result of the cancel; errInfo is null when the sender omits tag 1.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
  
        /// <summary>
        /// Echoed request, so the friendPlayerId being cancelled can be read from the reply. It is
        /// null when the request isn't echoed.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.mine.MineCancelFriendProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.mine.MineCancelFriendProtoBufRequest orgReqObj {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request to check a position. mineIndex names the position, and the revenge pair is optional,
  /// with both halves defaulting to 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MineCheckPositionStatusProtoBufRequest")]
  [global::System.Serializable]
  public class MineCheckPositionStatusProtoBufRequest : global::ProtoBuf.IExtensible {public MineCheckPositionStatusProtoBufRequest() {}
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
        /// <summary>
        /// Submessage on tag 2. When it is null protobuf-net writes nothing for it, so the position
        /// arrives absent rather than as an empty index.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.mine.MineIndex _mineIndex = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"mineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.mine.MineIndex mineIndex {
          get { return _mineIndex; }
          set { _mineIndex = value; }
        }
        /// <summary>
        /// revengePlayerId and revengeZoneId are independent ints. Nothing here requires both to be
        /// set together, and either one left at 0 is dropped from the wire.
        /// </summary>
        private int _revengePlayerId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"revengePlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int revengePlayerId
        {
          get { return _revengePlayerId; }
          set { _revengePlayerId = value; }
        }
        private int _revengeZoneId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"revengeZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int revengeZoneId
        {
          get { return _revengeZoneId; }
          set { _revengeZoneId = value; }
        }
    /// <summary>
    /// Per-instance store for undeclared tags. Passing createIfMissing false lets callers probe it
    /// without allocating.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only an error block and the echoed request. The position state itself isn't a declared
  /// member, so anything else sent for it goes to the extension object.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MineCheckPositionStatusProtoBufResponse")]
  [global::System.Serializable]
  public class MineCheckPositionStatusProtoBufResponse : global::ProtoBuf.IExtensible {public MineCheckPositionStatusProtoBufResponse() {}
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
          get { return _errInfo; }
          set { _errInfo = value; }
        }
  
        /// <summary>
        /// The key for tag 199 takes two bytes, 186 and 12, before the length of the nested
        /// request.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.mine.MineCheckPositionStatusProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.mine.MineCheckPositionStatusProtoBufRequest orgReqObj {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
