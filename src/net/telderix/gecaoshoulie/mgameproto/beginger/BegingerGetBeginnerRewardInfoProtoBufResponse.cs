/*
 * Describes the reply carrying beginner reward state as a protobuf-net contract: one integer
 * points value, seven repeated lists of integers, longs and nested records, and the request object
 * sent back under tag 199. protobuf-net fills an instance from the wire by tag number, not by
 * declaration order. The lists are only reached through their getters, so deserialization appends
 * into the existing collections. Tags the class does not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
    [global::System.Serializable, ProtoContract(Name = @"BegingerGetBeginnerRewardInfoProtoBufResponse")]
    public class BegingerGetBeginnerRewardInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries tag 1 as a varint. Because the field is optional with a default of 0, a value of
        /// 0 is not written, and an absent field leaves it at 0.
        /// </summary>
        private int _startUpPoints = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"startUpPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startUpPoints
        {
            get { return _startUpPoints; }
            set { _startUpPoints = value; }
        }

        /// <summary>
        /// Repeated fields have getters only and are created once, so they are never null.
        /// protobuf-net adds each decoded element to the existing list, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<int> _startUpAvailableRewards = new List<int>();
        [ProtoMember(2, Name = @"startUpAvailableRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> startUpAvailableRewards
        {
            get { return _startUpAvailableRewards; }
        }

        private readonly List<int> _startUpFetchedRewards = new List<int>();
        [ProtoMember(3, Name = @"startUpFetchedRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> startUpFetchedRewards
        {
            get { return _startUpFetchedRewards; }
        }

        private readonly List<int> _startUpFetchedPointsRewards = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"startUpFetchedPointsRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> startUpFetchedPointsRewards
        {
          get { return _startUpFetchedPointsRewards; }
        }
  
        private readonly List<int> _startUpOpenRewardDay = new List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"startUpOpenRewardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> startUpOpenRewardDay
        {
          get { return _startUpOpenRewardDay; }
        }
  
        /// <summary>
        /// Tags 6 and 7 hold 64-bit values. With TwosComplement each value is a plain varint, so a
        /// negative entry costs ten bytes on the wire.
        /// </summary>
        private readonly List<long> _startUpStartDays = new List<long>();
        [global::ProtoBuf.ProtoMember(6, Name=@"startUpStartDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> startUpStartDays
        {
          get { return _startUpStartDays; }
        }
  
        private readonly List<long> _startUpEndDays = new List<long>();
        [global::ProtoBuf.ProtoMember(7, Name=@"startUpEndDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> startUpEndDays
        {
          get { return _startUpEndDays; }
        }
  
        /// <summary>
        /// Each element is a nested length-delimited message decoded as
        /// startup.StartUpShoppingRecord. Its layout comes from that type's own contract.
        /// </summary>
        private readonly List<startup.StartUpShoppingRecord> _shopItemInfo = new List<startup.StartUpShoppingRecord>();
        [global::ProtoBuf.ProtoMember(8, Name=@"shopItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<startup.StartUpShoppingRecord> shopItemInfo
        {
          get { return _shopItemInfo; }
        }
  
        private readonly List<startup.StartUpRecordStatus> _finishStatus = new List<startup.StartUpRecordStatus>();
        /// <summary>
        /// Tags jump from 8 to 12. Since the class is IExtensible, data arriving under 9, 10 or 11
        /// is kept in the extension object rather than dropped. Any new field must not reuse a tag
        /// already in use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"finishStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<startup.StartUpRecordStatus> finishStatus
        {
          get { return _finishStatus; }
        }
  
        private readonly List<startup.StartUpTypeStatus> _typeFinishStatus = new List<startup.StartUpTypeStatus>();
        [global::ProtoBuf.ProtoMember(13, Name=@"typeFinishStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<startup.StartUpTypeStatus> typeFinishStatus
        {
          get { return _typeFinishStatus; }
        }
  
        private BegingerGetBeginnerRewardInfoProtoBufRequest _orgReqObj = default(BegingerGetBeginnerRewardInfoProtoBufRequest);
        /// <summary>
        /// The request that produced this reply, returned under tag 199. It stays null when the
        /// field is absent, and a null value is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BegingerGetBeginnerRewardInfoProtoBufRequest))]
        public BegingerGetBeginnerRewardInfoProtoBufRequest orgReqObj
        {
          get { return _orgReqObj; }
          set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to store or fetch unknown fields. The storage is created lazily
        /// only when createIfMissing is true; otherwise the method can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
