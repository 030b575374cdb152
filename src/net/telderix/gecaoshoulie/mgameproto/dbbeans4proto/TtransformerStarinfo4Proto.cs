/*
 * Declares three protobuf-net message contracts for star-level costs: one record, a list wrapper
 * holding many records plus two timestamps, and a page wrapper that nests one list wrapper with a
 * total count, page size and page number. On read, protobuf-net builds the page, fills its nested
 * wrapper, then appends each decoded record to that wrapper's list. Each class keeps an extension
 * object, so tags the contract does not name are held and written back out. Wire meaning rests
 * only on the numeric tags, not on property names or declaration order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TtransformerStarinfo4Proto")]
    public class TtransformerStarinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor, so the field
        /// initializers below are exactly what an empty message decodes to.
        /// </summary>
        public TtransformerStarinfo4Proto() {}

        private int _id = default(int);

        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when it is 0, so a zero id still
        /// appears on the wire; the other record fields carry DefaultValue(0) and are skipped when
        /// 0, and a receiver then keeps the initializer's 0, so both paths give the same value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _mechaId = default(int);

        /// <summary>
        /// TwosComplement is the plain varint int32 encoding: 300 becomes the two bytes AC 02, but
        /// any negative value, such as -1, sign-extends to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }

        private int _starLevel = default(int);

        /// <summary>
        /// No DataFormat is given; for an int, protobuf-net's Default format is the same
        /// two's-complement varint, so this tag encodes exactly like its neighbours, and the same
        /// holds for expendMoney.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"starLevel")]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int starLevel
        {
            get { return _starLevel; }
            set { _starLevel = value; }
        }

        private int _objectId1 = default(int);

        /// <summary>
        /// Nothing in the class links objectId1 to expendNum1 or objectId2 to expendNum2; each
        /// defaults to 0 independently, so a record can carry an amount beside an id of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"objectId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objectId1
        {
            get { return _objectId1; }
            set { _objectId1 = value; }
        }

        private int _expendNum1 = default(int);

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"expendNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int expendNum1
        {
            get { return _expendNum1; }
            set { _expendNum1 = value; }
        }

        private int _objectId2 = default(int);

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"objectId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int objectId2
        {
            get { return _objectId2; }
            set { _objectId2 = value; }
        }

        private int _expendNum2 = default(int);

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"expendNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int expendNum2
        {
            get { return _expendNum2; }
            set { _expendNum2 = value; }
        }

        private int _expendMoney = default(int);

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"expendMoney")]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int expendMoney
        {
            get { return _expendMoney; }
            set { _expendMoney = value; }
        }

        private long _added_time_long = default(long);

        /// <summary>
        /// A field key is (tag &lt;&lt; 3) | wire type, so tag 189 gives 1512 and needs a two-byte
        /// varint key, where tags 1 to 15 fit in one byte; the UI component record in this
        /// namespace uses the same tags 189 to 191 for the same three fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        private int _del_flag = default(int);

        /// <summary>
        /// del_flag is sent as an int, not a bool; with DefaultValue(0) a 0 is never written, so
        /// only non-zero flags cost bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// protobuf-net's Extensible.GetExtensionObject creates this store lazily when
        /// createIfMissing is true, and unrecognised tags read into the object are kept here so
        /// that serializing it again writes them back.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::ProtoBuf.ProtoContractAttribute(Name = "TtransformerStarinfo4ProtoArray")]
    [global::System.Serializable]
    public class TtransformerStarinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TtransformerStarinfo4ProtoArray() { }

        /// <summary>
        /// The list is readonly and created up front, so it is never null and the getter-only
        /// property still works: protobuf-net reads the getter and appends decoded items instead of
        /// replacing the list. Deserializing into an instance that already holds items therefore
        /// adds to them, and an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtransformerStarinfo4Proto> _ttransformerStarinfoItems = new global::System.Collections.Generic.List<TtransformerStarinfo4Proto>();

        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"ttransformerStarinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtransformerStarinfo4Proto> ttransformerStarinfoItems
        {
            get { return _ttransformerStarinfoItems; }
        }

        private long _lastUpdateTime = default(long);

        /// <summary>
        /// Tags 1 and 8 surround the list's tag 6; protobuf-net matches members by number, so the
        /// order of declaration has no effect. lastUpdateTime and lastUpdatedTime are separate
        /// fields with separate tags despite their near-identical names.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::ProtoBuf.ProtoContractAttribute(Name = "TtransformerStarinfo4ProtoDataPage")]
    [global::System.Serializable]
    public class TtransformerStarinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TtransformerStarinfo4ProtoDataPage() {}
        private TtransformerStarinfo4ProtoArray _ttransformerStarinfoArray = default(TtransformerStarinfo4ProtoArray);
        /// <summary>
        /// The nested wrapper starts null and, with DefaultValue(null), is not written while null;
        /// a page decoded without tag 1 leaves this property null, so reading
        /// ttransformerStarinfoItems through it then throws NullReferenceException.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"ttransformerStarinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TtransformerStarinfo4ProtoArray))]
        public TtransformerStarinfo4ProtoArray ttransformerStarinfoArray
        {
            get { return _ttransformerStarinfoArray; }
            set { _ttransformerStarinfoArray = value; }
        }

        private int _totalCount = default(int);
        /// <summary>
        /// The three paging numbers are IsRequired and so are always written, even as 0; nothing
        /// here checks that pageNo and pageSize agree with totalCount or with the nested list's
        /// length.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
