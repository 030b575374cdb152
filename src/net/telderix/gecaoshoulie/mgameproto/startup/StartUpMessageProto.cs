/*
 * Defines the messages for the launch-reward event: buying a good, claiming a daily reward,
 * claiming a points reward, and reading the event's status, each as a protobuf-net contract. Each
 * action request carries target ids as varint ints, and its response repeats them under the same
 * tags along with orgReqObj at tag 199, which holds a request of the matching type. The status
 * read sends an empty request and gets back points, several id lists, activity config records, and
 * per-record and per-type status lists. List properties are readonly and filled in place by the
 * serializer. Unknown tags are kept in each class's extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.startup
{  
    #region StartUpBuyStartUpGoodProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpBuyStartUpGoodProtoBufRequest")]
    public partial class StartUpBuyStartUpGoodProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement is the plain varint form for an int, the same as Default. A
        /// targetRewardId of 0 matches the DefaultValue and is not written.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }

        /// <summary>
        /// At tag 2 the key byte is (2 &lt;&lt; 3) | 0 = 0x10, so targetItemId 5 encodes as 0x10
        /// 0x05.
        /// </summary>
        private int _targetItemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetItemId
        {
            get { return _targetItemId; }
            set { _targetItemId = value; }
        }
        /// <summary>
        /// The extension is created lazily and keeps tags from a sender that this request does not
        /// declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    #endregion

    #region StartUpBuyStartUpGoodProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpBuyStartUpGoodProtoBufResponse")]
    public partial class StartUpBuyStartUpGoodProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This reuses the request's tags 1 and 2 with the same types, so a request's bytes decode
        /// as a response with both ids filled and orgReqObj left null.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }

        private int _targetItemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetItemId
        {
            get { return _targetItemId; }
            set { _targetItemId = value; }
        }

        /// <summary>
        /// This is the buy request echoed at tag 199. When filled, it repeats the same two ids
        /// nested one level down.
        /// </summary>
        private StartUpBuyStartUpGoodProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StartUpBuyStartUpGoodProtoBufRequest))]
        public StartUpBuyStartUpGoodProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StartUpFetchStartUpPointsRewardProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpFetchStartUpPointsRewardProtoBufRequest")]
    public partial class StartUpFetchStartUpPointsRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like the daily-reward request, this has a single tag-1 id. Both requests produce
        /// identical bytes for the same id, so the message type must come from outside the payload.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StartUpFetchStartUpPointsRewardProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpFetchStartUpPointsRewardProtoBufResponse")]
    public partial class StartUpFetchStartUpPointsRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The claimed points-reward id comes back at tag 1. It reads 0 both when it was 0 and when
        /// it was omitted.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }

        /// <summary>
        /// The echoed points-reward request holds at most the one targetRewardId.
        /// </summary>
        private StartUpFetchStartUpPointsRewardProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StartUpFetchStartUpPointsRewardProtoBufRequest))]
        public StartUpFetchStartUpPointsRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StartUpFetchStartUpRewardProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpFetchStartUpRewardProtoBufRequest")]
    public partial class StartUpFetchStartUpRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With targetRewardId 2 this encodes as 0x08 0x02. A value of 0 produces an empty message.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    #endregion

    #region StartUpFetchStartUpRewardProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpFetchStartUpRewardProtoBufResponse")]
    public partial class StartUpFetchStartUpRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This response has the same shape as the points-reward response and is told apart only by
        /// its type and the type of orgReqObj.
        /// </summary>
        private int _targetRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetRewardId
        {
            get { return _targetRewardId; }
            set { _targetRewardId = value; }
        }

        /// <summary>
        /// This is the daily-reward request echoed at tag 199.
        /// </summary>
        private StartUpFetchStartUpRewardProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StartUpFetchStartUpRewardProtoBufRequest))]
        public StartUpFetchStartUpRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region StartUpGetStartUpRewardInfoProtoBufRequest
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpGetStartUpRewardInfoProtoBufRequest")]
    public partial class StartUpGetStartUpRewardInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request has no fields, so it encodes to zero bytes unless extension data is
        /// attached.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region StartUpGetStartUpRewardInfoProtoBufResponse
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartUpGetStartUpRewardInfoProtoBufResponse")]
    public partial class StartUpGetStartUpRewardInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// startUpPoints is a single int that is omitted when 0. A reader sees 0 both for no points
        /// and for an absent field.
        /// </summary>
        private int _startUpPoints = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startUpPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int startUpPoints
        {
            get { return _startUpPoints; }
            set { _startUpPoints = value; }
        }

        /// <summary>
        /// The ints are not packed, so each id has its own key. Available rewards [1, 2] at tag 2
        /// encode as 0x10 0x01 0x10 0x02.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _startUpAvailableRewards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"startUpAvailableRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> startUpAvailableRewards
        {
            get { return _startUpAvailableRewards; }
        }
            
        /// <summary>
        /// Fetched reward ids are written at tag 3, with key byte 0x18 per element. The list is
        /// filled in place and empty when none are sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _startUpFetchedRewards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"startUpFetchedRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> startUpFetchedRewards
        {
            get { return _startUpFetchedRewards; }
        }
            
        /// <summary>
        /// Fetched points-reward ids are written at tag 4 (key 0x20 per element). Nothing in this
        /// class keeps this list from sharing ids with the available or fetched lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _startUpFetchedPointsRewards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"startUpFetchedPointsRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> startUpFetchedPointsRewards
        {
            get { return _startUpFetchedPointsRewards; }
        }
            
        /// <summary>
        /// This is a repeated int at tag 5. Each entry is a separate varint, and duplicates are
        /// kept as received.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _startUpOpenRewardDay = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"startUpOpenRewardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> startUpOpenRewardDay
        {
            get { return _startUpOpenRewardDay; }
        }
            
        /// <summary>
        /// The elements are longs, so a value beyond the int range still decodes without overflow.
        /// Each element is a varint of up to 10 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _startUpStartDays = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(6, Name=@"startUpStartDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> startUpStartDays
        {
            get { return _startUpStartDays; }
        }
            
        /// <summary>
        /// Nothing here makes this list the same length as startUpStartDays. Code that reads the
        /// two by a shared index must check both counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _startUpEndDays = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(7, Name=@"startUpEndDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> startUpEndDays
        {
            get { return _startUpEndDays; }
        }
            
        /// <summary>
        /// Each shopping record is a nested message written as its own tag-8 length-prefixed entry,
        /// in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StartUpShoppingRecord> _shopItemInfo = new global::System.Collections.Generic.List<StartUpShoppingRecord>();
        [global::ProtoBuf.ProtoMember(8, Name=@"shopItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StartUpShoppingRecord> shopItemInfo
        {
            get { return _shopItemInfo; }
        }

        /// <summary>
        /// The initial value and the DefaultValue are both the empty string. An empty name is never
        /// written, and a message without tag 9 decodes to an empty string rather than null.
        /// </summary>
        private string _activityName = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
            
        /// <summary>
        /// Each open-day config record is a nested message at tag 10. The list is readonly, so a
        /// merge into a reused instance appends to the existing records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivityopen4Proto> _openDayConfigs = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivityopen4Proto>();
        [global::ProtoBuf.ProtoMember(10, Name=@"openDayConfigs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivityopen4Proto> openDayConfigs
        {
            get { return _openDayConfigs; }
        }

        /// <summary>
        /// Condition config records are written at tag 11. The property and field keep the
        /// capitalised name used in the wire Name.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitycondition4Proto> _ActivityConditionConfig = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitycondition4Proto>();
        [global::ProtoBuf.ProtoMember(11, Name=@"ActivityConditionConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitycondition4Proto> ActivityConditionConfig
        {
            get { return _ActivityConditionConfig; }
        }
        
        /// <summary>
        /// Per-record status entries are written at tag 12, each a nested message, and the list is
        /// empty rather than null when absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StartUpRecordStatus> _finishStatus = new global::System.Collections.Generic.List<StartUpRecordStatus>();
        [global::ProtoBuf.ProtoMember(12, Name=@"finishStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StartUpRecordStatus> finishStatus
        {
            get { return _finishStatus; }
        }
        
        /// <summary>
        /// Per-type status entries are written at tag 13. The code does not link them to the
        /// records in finishStatus, so any pairing must be done by the reader.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StartUpTypeStatus> _typeFinishStatus = new global::System.Collections.Generic.List<StartUpTypeStatus>();
        [global::ProtoBuf.ProtoMember(13, Name=@"typeFinishStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StartUpTypeStatus> typeFinishStatus
        {
            get { return _typeFinishStatus; }
        }
        /// <summary>
        /// The echoed request has no fields, so when set it encodes as the key 0xBA 0x0C followed
        /// by a zero length byte.
        /// </summary>
        private StartUpGetStartUpRewardInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(StartUpGetStartUpRewardInfoProtoBufRequest))]
        public StartUpGetStartUpRewardInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// The extension object holds any tags this response does not declare, so they survive a
        /// decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
