/*
 * Groups many gift bag records into one message with two timestamps. The records travel as
 * repeated field 2, each as its own length-delimited sub-message. The timestamps under tags 1 and
 * 8 are plain optional longs that are dropped from the wire when zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="TdiscountsgiftbagTdiscountsgiftbag4ProtoArray")]
    public class TdiscountsgiftbagTdiscountsgiftbag4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded records to this
        /// same instance, and callers fill it with Add instead of assigning a new list; it is never
        /// null.
        /// </summary>
        private readonly List<TdiscountsgiftbagTdiscountsgiftbag4Proto> _tdiscountsgiftbagTdiscountsgiftbagItems = new List<TdiscountsgiftbagTdiscountsgiftbag4Proto>();
        private long _lastUpdatedTime;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0L), ProtoMember(1, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="lastUpdateTime")]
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

        [ProtoMember(2, DataFormat=DataFormat.Default, Name="tdiscountsgiftbagTdiscountsgiftbagItems")]
        public List<TdiscountsgiftbagTdiscountsgiftbag4Proto> tdiscountsgiftbagTdiscountsgiftbagItems
        {
            get
            {
                return this._tdiscountsgiftbagTdiscountsgiftbagItems;
            }
        }

        [ProtoMember(8, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="lastUpdatedTime"), DefaultValue(0L)]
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
    }
}
