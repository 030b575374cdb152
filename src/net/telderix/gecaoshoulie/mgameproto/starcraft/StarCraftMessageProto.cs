/*
 * Defines the request and response messages for the conquest mode as protobuf-net contracts, where
 * each property is bound to a numbered tag that fixes its position on the wire. Requests carry a
 * single id (seqId, an enemy's zone and player ids), a list of unit ids, or nothing at all.
 * Responses carry the result (an error info, an enemy list, one or more resource nodes, the saved
 * ids, or the main info) plus orgReqObj at tag 199, which holds a request of the matching type. No
 * state is shared between classes: each is a plain holder that the serializer or caller fills.
 * Scalars equal to their default and null references are left off the wire, and list properties
 * are filled in place. Every class keeps an extension object, so fields with tags it does not
 * declare survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{  
    #region StarCraftReadDefenceLogProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftReadDefenceLogProtoBufResponse")]
    public partial class StarCraftReadDefenceLogProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// errInfo is the only result field of this response besides the echoed request. When the
        /// server sends none, it stays null after decode, so a reader must check it before use.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        /// <summary>
        /// A message-typed member is written as a tag-1 length-prefixed record. A null value is
        /// skipped entirely, so null on send and absence on the wire look the same to the receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Holds a request of the matching type, so a handler that reads the response can also read
        /// the request's fields from the same object.
        /// </summary>
        private StarCraftReadDefenceLogProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 is above 15, so its key needs two bytes: (199 &lt;&lt; 3) | 2 = 1594, written as
        /// varint 0xBA 0x0C. Tags 1 to 15 fit in one key byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftReadDefenceLogProtoBufRequest))]
        public StarCraftReadDefenceLogProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// Starts null. GetExtensionObject creates it only when called with createIfMissing true.
        /// The serializer keeps fields with tags the class does not declare here, so they are
        /// written back out on re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IExtensible
        /// reference. The field is passed by ref so that the helper can store a newly created
        /// extension into this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftRemoveMyEnemyProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftRemoveMyEnemyProtoBufRequest")]
    public partial class StarCraftRemoveMyEnemyProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is both the initial value and the DefaultValue, so with enemyZoneId 0 nothing is
        /// written for tag 1 and the receiver also reads 0. An unset id and an id of 0 cannot be
        /// told apart.
        /// </summary>
        private int _enemyZoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enemyZoneId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyZoneId
        {
            get { return _enemyZoneId; }
            set { _enemyZoneId = value; }
        }

        /// <summary>
        /// Written as a tag-2 varint. A negative id is sign-extended to 64 bits and takes 10 bytes,
        /// while 1 to 127 take one byte after the key 0x10.
        /// </summary>
        private int _enemyPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyPlayerId
        {
            get { return _enemyPlayerId; }
            set { _enemyPlayerId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftRemoveMyEnemyProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftRemoveMyEnemyProtoBufResponse")]
    public partial class StarCraftRemoveMyEnemyProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter, so the serializer adds decoded entries into this
        /// list rather than replacing it. An empty list writes nothing, decoding never yields null,
        /// and merging into an existing instance appends to the entries already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StarCraftPlayerEntity> _myEnemies = new global::System.Collections.Generic.List<StarCraftPlayerEntity>();
        /// <summary>
        /// A repeated member has no IsRequired or DefaultValue. Each entity is written as its own
        /// tag-1 length-prefixed record, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"myEnemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StarCraftPlayerEntity> myEnemies
        {
            get { return _myEnemies; }
        }

        /// <summary>
        /// When filled, this carries the enemyZoneId and enemyPlayerId request at tag 199 alongside
        /// the resulting enemy list.
        /// </summary>
        private StarCraftRemoveMyEnemyProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftRemoveMyEnemyProtoBufRequest))]
        public StarCraftRemoveMyEnemyProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceChangePlayerProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceChangePlayerProtoBufRequest")]
    public partial class StarCraftResourceChangePlayerProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the request's only field. With seqId 300 the bytes are 0x08 (tag 1, varint)
        /// followed by 0xAC 0x02, while seqId 0 writes no bytes at all.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceChangePlayerProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceChangePlayerProtoBufResponse")]
    public partial class StarCraftResourceChangePlayerProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The node comes back as one nested message. If the response omits it, node4Client decodes
        /// as null.
        /// </summary>
        private StarCraftResourceNode4Client _node4Client = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceNode4Client))]
        public StarCraftResourceNode4Client node4Client
        {
            get { return _node4Client; }
            set { _node4Client = value; }
        }

        private StarCraftResourceChangePlayerProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceChangePlayerProtoBufRequest))]
        public StarCraftResourceChangePlayerProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceDetailProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceDetailProtoBufRequest")]
    public partial class StarCraftResourceDetailProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This has the same single seqId field at tag 1 as the change-player and unlock requests.
        /// All three encode the same value to identical bytes, so only the type chosen at decode
        /// tells them apart.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceDetailProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceDetailProtoBufResponse")]
    public partial class StarCraftResourceDetailProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The detail result is a whole nested node and is null after decode when tag 1 is absent.
        /// </summary>
        private StarCraftResourceNode4Client _resNode = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceNode4Client))]
        public StarCraftResourceNode4Client resNode
        {
            get { return _resNode; }
            set { _resNode = value; }
        }

        /// <summary>
        /// This is the detail request echoed at tag 199. Its seqId is the only value it can carry.
        /// </summary>
        private StarCraftResourceDetailProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceDetailProtoBufRequest))]
        public StarCraftResourceDetailProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceUnlockProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceUnlockProtoBufRequest")]
    public partial class StarCraftResourceUnlockProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A seqId of 0 is omitted like any default scalar, so an unlock request for 0 encodes to
        /// zero bytes.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftResourceUnlockProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftResourceUnlockProtoBufResponse")]
    public partial class StarCraftResourceUnlockProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This uses the same node type and tag as the detail response. The unlock response differs
        /// only by the type of its echoed request.
        /// </summary>
        private StarCraftResourceNode4Client _resNode = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceNode4Client))]
        public StarCraftResourceNode4Client resNode
        {
            get { return _resNode; }
            set { _resNode = value; }
        }

        private StarCraftResourceUnlockProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftResourceUnlockProtoBufRequest))]
        public StarCraftResourceUnlockProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftSaveDefenceMechaIdsProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftSaveDefenceMechaIdsProtoBufRequest")]
    public partial class StarCraftSaveDefenceMechaIdsProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The ints are not packed, so each id gets its own key: [3, 7] encodes as 0x08 0x03 0x08
        /// 0x07. Since a List is used, duplicates and order are kept exactly as added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftSaveDefenceMechaIdsProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftSaveDefenceMechaIdsProtoBufResponse")]
    public partial class StarCraftSaveDefenceMechaIdsProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The response list is readonly like the request's and uses the same tag and format.
        /// Decoding appends into it, so a reused instance must be cleared first or it will hold
        /// both old and new ids.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }

        private StarCraftSaveDefenceMechaIdsProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftSaveDefenceMechaIdsProtoBufRequest))]
        public StarCraftSaveDefenceMechaIdsProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftUpdateMainInfoProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftUpdateMainInfoProtoBufRequest")]
    public partial class StarCraftUpdateMainInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request declares no fields. A fresh instance encodes to zero bytes unless extension
        /// data has been attached to it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StarCraftUpdateMainInfoProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftUpdateMainInfoProtoBufResponse")]
    public partial class StarCraftUpdateMainInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// myInfo and myDailyInfo are independent nested messages at tags 2 and 3. Either may be
        /// null after decode when the server omits it.
        /// </summary>
        private StarCraftMyInfo _myInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftMyInfo))]
        public StarCraftMyInfo myInfo
        {
            get { return _myInfo; }
            set { _myInfo = value; }
        }

        private StarCraftMyDailyInfo _myDailyInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myDailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftMyDailyInfo))]
        public StarCraftMyDailyInfo myDailyInfo
        {
            get { return _myDailyInfo; }
            set { _myDailyInfo = value; }
        }
        /// <summary>
        /// This holds every node sent at tag 4, in order. It is readonly and filled in place, so it
        /// is empty rather than null when none arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StarCraftResourceNode4Client> _node4Client = new global::System.Collections.Generic.List<StarCraftResourceNode4Client>();
        [global::ProtoBuf.ProtoMember(4, Name=@"node4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StarCraftResourceNode4Client> node4Client
        {
            get { return _node4Client; }
        }

        /// <summary>
        /// The echoed request has no fields, so when set it encodes as the key 0xBA 0x0C followed
        /// by a zero length byte.
        /// </summary>
        private StarCraftUpdateMainInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StarCraftUpdateMainInfoProtoBufRequest))]
        public StarCraftUpdateMainInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// The extension object holds any tags in this response beyond 2, 3, 4 and 199 that the
        /// declared members do not cover.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
