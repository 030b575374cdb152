/*
 * Describes chapter-level records as protobuf-net contracts: a list object carries the items plus
 * two separate timestamps, and a page object wraps one such list together with the paging numbers
 * totalCount, pageSize and pageNo. Both classes keep an extension store, so fields with unknown
 * tags are held during a read and written back out on the next write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [Serializable, ProtoContract(Name="TpveChapterlevel4ProtoArray")]
    public class TpveChapterlevel4ProtoArray : IExtensible
    {
        /// <summary>
        /// Sent under tag 1. Because the field is optional with a default of 0, a value of 0 is
        /// left off the wire, and an absent field reads back as 0.
        /// </summary>
        private long _lastUpdateTime;
        /// <summary>
        /// Created once and never replaced, since the property has only a getter, so callers fill
        /// or clear this same list in place.
        /// </summary>
        private readonly List<TpveChapterlevel4Proto> _tpveChapterlevelItems = new List<TpveChapterlevel4Proto>();
        /// <summary>
        /// Separate from _lastUpdateTime and sent under tag 8; setting one never changes the other.
        /// </summary>
        private long _lastUpdatedTime;
        /// <summary>
        /// Stays null until protobuf-net meets an unknown field or GetExtensionObject is called
        /// with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="lastUpdateTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long lastUpdateTime
        {
            get
            {
                return this._lastUpdateTime;
            }
            set
            {
                this._lastUpdateTime = value;
            }
        }

        [ProtoMember(2, Name="tpveChapterlevelItems", DataFormat=DataFormat.Default)]
        public List<TpveChapterlevel4Proto> tpveChapterlevelItems
        {
            get
            {
                return this._tpveChapterlevelItems;
            }
        }
        [ProtoMember(8, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long lastUpdatedTime
        {
            get
            {
                return this._lastUpdatedTime;
            }
            set
            {
                this._lastUpdatedTime = value;
            }
        }
        /// <summary>
        /// With createIfMissing false this returns the stored extension or null; with true it
        /// creates and keeps one in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [Serializable, ProtoContract(Name="TpveChapterlevel4ProtoDataPage")]
    public class TpveChapterlevel4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Null until assigned; the page keeps a reference to the given list object, not a copy of
        /// it.
        /// </summary>
        private TpveChapterlevel4ProtoArray _tpveChapterlevelArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=false, Name="tpveChapterlevelArray", DataFormat=DataFormat.Default)]
        public TpveChapterlevel4ProtoArray tpveChapterlevelArray
        {
            get
            {
                return this._tpveChapterlevelArray;
            }
            set
            {
                this._tpveChapterlevelArray = value;
            }
        }
        /// <summary>
        /// Required, so totalCount, pageSize and pageNo are always written, 0 included, and none of
        /// them has a default value.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }
        [ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }
        [ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
