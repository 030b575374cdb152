/*
 * Groups job records into one protobuf-net message with two long timestamps. The record list is
 * fixed when the object is built, so callers fill it in place, while each timestamp is an optional
 * varint that is dropped when it is 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="Tuser4WorldrecordSchedulejobrecord4ProtoArray")]
    public class Tuser4WorldrecordSchedulejobrecord4ProtoArray : IExtensible
    {
        /// <summary>
        /// Readonly and created with the object, with a getter and no setter, so the property
        /// always returns this same non-null list and callers add or clear items on it.
        /// </summary>
        private readonly List<Tuser4WorldrecordSchedulejobrecord4Proto> _tuser4WorldrecordSchedulejobrecordItems = new List<Tuser4WorldrecordSchedulejobrecord4Proto>();
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private IExtension extensionObject;

        public Tuser4WorldrecordSchedulejobrecord4ProtoArray()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 8 is a separate wire field from lastUpdateTime at tag 1, despite the similar name.
        /// Each is omitted when 0.
        /// </summary>
        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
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
        /// Tag 1. It is optional, and a value of 0 is not written.
        /// </summary>
        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="lastUpdateTime", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(2, Name="tuser4WorldrecordSchedulejobrecordItems", DataFormat=DataFormat.Default)]
        public List<Tuser4WorldrecordSchedulejobrecord4Proto> tuser4WorldrecordSchedulejobrecordItems
        {
            get
            {
                return this._tuser4WorldrecordSchedulejobrecordItems;
            }
        }
    }
}
