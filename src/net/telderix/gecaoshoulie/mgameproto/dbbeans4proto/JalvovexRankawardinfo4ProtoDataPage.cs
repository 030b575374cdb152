/*
 * Carries one page of ranking-reward entries: the JalvovexRankawardinfo4ProtoArray that holds them,
 * plus totalCount, pageSize and pageNo. All four members are marked required, so protobuf-net
 * writes each one even when its value is zero.
 */
using ProtoBuf;
using System;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JalvovexRankawardinfo4ProtoDataPage")]
    public class JalvovexRankawardinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor, so no member is
        /// set here.
        /// </summary>
        public JalvovexRankawardinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null because there is no initializer, so a new page has no array until one is
        /// assigned.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexRankawardinfo4ProtoArray _jalvovexRankawardinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jalvovexRankawardinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexRankawardinfo4ProtoArray jalvovexRankawardinfoArray
        {
            get { return _jalvovexRankawardinfoArray; }
            set { _jalvovexRankawardinfoArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Nothing here checks totalCount, pageSize or pageNo against one another or against the
        /// number of entries in the array.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
