/*
 * Pairs one record array with paging numbers so that a single page of a larger result can travel
 * as one message. All four members are marked required, so each is written even when it is 0. The
 * properties store whatever they are given: nothing here checks that pageNo or pageSize is
 * positive, that the array holds at most pageSize records, or that totalCount agrees with it.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionArmygroupboss4ProtoDataPage")]
    public class TlegionArmygroupboss4ProtoDataPage : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The nested array is a message at tag 1. Unlike the list inside it, this field starts as
        /// null, so a caller building a page must assign an array before reading or adding its
        /// items.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionArmygroupboss4ProtoArray _tlegionArmygroupbossArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tlegionArmygroupbossArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionArmygroupboss4ProtoArray tlegionArmygroupbossArray
        {
            get { return _tlegionArmygroupbossArray; }
            set { _tlegionArmygroupbossArray = value; }
        }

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
