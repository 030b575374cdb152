/*
 * Holds one page of a paged result, with a nested array object and three required integers that
 * place the page within the whole result set. There is no logic here: protobuf-net fills the
 * members on read and writes them on send. Any fields it does not recognise are kept in the
 * extension object, so they survive a re-send.
 */
using System;
using System.Collections.Concurrent;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminUpdateversioncontrol4ProtoDataPage")]
    public class TwebadminUpdateversioncontrol4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TwebadminUpdateversioncontrol4ProtoArray _twebadminUpdateversioncontrolArray;
        public TwebadminUpdateversioncontrol4ProtoDataPage()
        {
        }

        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Created lazily through GetExtensionObject only when createIfMissing is true, so it stays
        /// null until unknown fields actually arrive.
        /// </summary>
        private  IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"twebadminUpdateversioncontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminUpdateversioncontrol4ProtoArray twebadminUpdateversioncontrolArray
        {
            get
            {
                return _twebadminUpdateversioncontrolArray;
            }
            set
            {
                _twebadminUpdateversioncontrolArray = value;
            }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is zero. With TwosComplement
        /// it is a plain varint, so a value of 0 costs two bytes (tag 0x10 then 0x00), and a
        /// negative count would take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }
    }
}
