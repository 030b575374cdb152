/*
 * Holds a list of TroleadvancedMorion4Proto records with two timestamp fields, plus a page wrapper
 * that adds total count, page size and page number around one such list. Both classes are written
 * and read by protobuf-net, and the member numbers below are their identity on the wire. A page is
 * filled by setting troleadvancedMorionArray to an array instance and adding items to that
 * instance's list. The list property has no setter, so protobuf-net appends into the existing list
 * when reading. Fields a class does not declare are kept in its extension object, so they survive
 * a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::ProtoBuf.ProtoContract(Name = @"TroleadvancedMorion4ProtoArray")]
    [global::System.Serializable]
    public class TroleadvancedMorion4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and created up front, so it is never null. Deserializing into an
        /// instance that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TroleadvancedMorion4Proto> _troleadvancedMorionItems = new global::System.Collections.Generic.List<TroleadvancedMorion4Proto>();

        [global::ProtoBuf.ProtoMember(7, Name = @"troleadvancedMorionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TroleadvancedMorion4Proto> troleadvancedMorionItems
        {
            get { return _troleadvancedMorionItems; }
        }

        /// <summary>
        /// This field is separate from lastUpdateTime at tag 1. The two are independent fields on
        /// the wire, and nothing here copies one into the other.
        /// </summary>
        private long _lastUpdatedTime = default(long);

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"TroleadvancedMorion4ProtoDataPage")]
    [global::System.Serializable]
    public class TroleadvancedMorion4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is null by default, and a null value is not written, so readers must check it
        /// before using the list.
        /// </summary>
        private TroleadvancedMorion4ProtoArray _troleadvancedMorionArray = default(TroleadvancedMorion4ProtoArray);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"troleadvancedMorionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TroleadvancedMorion4ProtoArray troleadvancedMorionArray
        {
            get { return _troleadvancedMorionArray; }
            set { _troleadvancedMorionArray = value; }
        }

        /// <summary>
        /// Marked required, so totalCount, pageSize and pageNo are always written, even when zero.
        /// The optional fields, by contrast, are dropped when they hold their default.
        /// </summary>
        private int _totalCount;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
