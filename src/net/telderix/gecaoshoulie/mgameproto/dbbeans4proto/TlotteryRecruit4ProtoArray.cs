/*
 * Bundles a list of TlotteryRecruit4Proto rows into one protobuf-net message, alongside two long
 * timestamp fields. The list sits at tag 2, and the timestamps sit at tags 1 and 8.
 * TlotteryRecruit4ProtoDataPage in turn wraps this type. Unknown fields are kept in the extension
 * object, as in the row type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruit4ProtoArray")]
    public class TlotteryRecruit4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlotteryRecruit4ProtoArray() {}
        
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields. Setting one
        /// never changes the other, and each is omitted from the wire when it is zero.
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
        /// Each row is written as its own length-prefixed sub-message under tag 2. The get-only
        /// property means decoding appends rows to this one list, so reading twice into the same
        /// object doubles the rows.
        /// </summary>
        private readonly System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruit4Proto> _tlotteryRecruitItems = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruit4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlotteryRecruitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruit4Proto> tlotteryRecruitItems
        {
            get { return _tlotteryRecruitItems; }
        }
            
        private long _lastUpdatedTime;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Holds fields outside this contract so they can be written back, and is created on first
        /// use through the explicit IExtensible method below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
