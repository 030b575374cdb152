/*
 * Wraps one page of TmodelEffectmaininfo4Proto records for transfer. The nested array object
 * carries the items and their timestamps, and three required integers place the page within the
 * full result. Unknown fields are kept through the extension object.
 */
using System;using System.Collections;using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;




namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TmodelEffectmaininfo4ProtoDataPage")]
    public partial class TmodelEffectmaininfo4ProtoDataPage : IExtensible
    {
        private TmodelEffectmaininfo4ProtoArray _tmodelEffectmaininfoArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        /// <summary>
        /// If left null, tag 1 is not written, and a reader then sees null rather than an empty
        /// array, so consumers must check before reading items.
        /// </summary>
        [ProtoMember(1, Name=@"tmodelEffectmaininfoArray", DataFormat = DataFormat.Default)]
        public TmodelEffectmaininfo4ProtoArray tmodelEffectmaininfoArray
        {
          get { return _tmodelEffectmaininfoArray; }
          set { _tmodelEffectmaininfoArray = value; }
        }

        /// <summary>
        /// Required, so this is always written, even when it is 0. Unlike the optional timestamps
        /// in the array type, a zero here is still sent, and a negative value takes ten bytes as a
        /// plain varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
          get { return _totalCount; }
          set { _totalCount = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
          get { return _pageSize; }
          set { _pageSize = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
          get { return _pageNo; }
          set { _pageNo = value; }
        }
        /// <summary>
        /// Returns the per-instance store for unrecognised tags, creating it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
