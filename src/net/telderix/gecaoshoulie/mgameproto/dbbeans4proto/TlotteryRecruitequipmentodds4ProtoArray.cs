/*
 * Groups TlotteryRecruitequipmentodds4Proto rows into one protobuf-net message, under the list at
 * tag 2. Two long timestamps sit at tags 1 and 8. Its layout mirrors TlotteryRecruit4ProtoArray,
 * and TlotteryRecruitequipmentodds4ProtoDataPage wraps it for paged transfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruitequipmentodds4ProtoArray")]
    public class TlotteryRecruitequipmentodds4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlotteryRecruitequipmentodds4ProtoArray() {}
        
        /// <summary>
        /// This tag-1 timestamp is distinct from lastUpdatedTime at tag 8. The two are stored and
        /// sent independently, and each is omitted when zero.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each odds row becomes a length-prefixed sub-message under tag 2, in list order. Decoding
        /// appends rows to this existing list rather than replacing it.
        /// </summary>
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitequipmentodds4Proto> _tlotteryRecruitequipmentoddsItems = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitequipmentodds4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlotteryRecruitequipmentoddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitequipmentodds4Proto> tlotteryRecruitequipmentoddsItems
        {
            get { return _tlotteryRecruitequipmentoddsItems; }
        }
            
        /// <summary>
        /// The tag jumps from 2 to 8 for this field, leaving numbers 3–7 unused. A sender using any
        /// of those numbers has its values land in the extension object.
        /// </summary>
        private long _lastUpdatedTime;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Starts as null and is filled only when unknown fields have to be kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
