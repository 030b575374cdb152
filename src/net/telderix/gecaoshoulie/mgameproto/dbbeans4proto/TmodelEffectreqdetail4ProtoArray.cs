/*
 * Gathers TmodelEffectreqdetail4Proto records into one protobuf message with two timestamps.
 * Fields this contract does not know are held in an extension object, so a round trip keeps them.
 */
using System;using System.Collections;using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;




namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TmodelEffectreqdetail4ProtoArray")]
    public partial class TmodelEffectreqdetail4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        /// <summary>
        /// Has no setter: deserialising appends to this list, so merging a second message into the
        /// same instance adds to the items already held.
        /// </summary>
        private readonly List<TmodelEffectreqdetail4Proto> _tmodelEffectreqdetailItems = new List<TmodelEffectreqdetail4Proto>();
        private IExtension extensionObject;

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
          get { return _lastUpdateTime; }
          set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name=@"tmodelEffectreqdetailItems")]
        public List<TmodelEffectreqdetail4Proto> tmodelEffectreqdetailItems { get { return _tmodelEffectreqdetailItems; } }

        /// <summary>
        /// Uses tag 8, separate from tag 1 for lastUpdateTime, so the two values never overwrite
        /// each other; both are left off the wire when 0.
        /// </summary>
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
