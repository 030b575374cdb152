/*
 * Holds a batch of TmodelEffectmaininfo4Proto records plus two timestamps as one protobuf-net
 * message. Callers fill it by adding to the list, and the extension object keeps fields this
 * contract does not declare, so a read followed by a write does not drop them.
 */
using System;using System.Collections;using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;




namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TmodelEffectmaininfo4ProtoArray")]
    public partial class TmodelEffectmaininfo4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        /// <summary>
        /// Readonly with only a getter: protobuf-net adds decoded items into this existing list,
        /// and each item goes on the wire as a repeated tag 2 entry.
        /// </summary>
        private readonly List<TmodelEffectmaininfo4Proto> _tmodelEffectmaininfoItems = new List<TmodelEffectmaininfo4Proto>();
        private IExtension extensionObject;

        /// <summary>
        /// Optional with a default of 0, so a zero timestamp is not written and a missing tag 1
        /// reads back as 0.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
          get { return _lastUpdateTime; }
          set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name=@"tmodelEffectmaininfoItems")]
        public List<TmodelEffectmaininfo4Proto> tmodelEffectmaininfoItems { get { return _tmodelEffectmaininfoItems; } }

        [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
          get { return _lastUpdatedTime; }
          set { _lastUpdatedTime = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
