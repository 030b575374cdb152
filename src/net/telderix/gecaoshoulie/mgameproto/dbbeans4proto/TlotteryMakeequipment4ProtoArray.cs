/*
 * Holds a batch of crafting entries and two long timestamps: lastUpdateTime under tag 1 and
 * lastUpdatedTime under tag 8. Both timestamps are optional with a default of 0, so protobuf-net
 * writes neither when it is 0, and an absent one reads back as 0.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TlotteryMakeequipment4ProtoArray")]
    public class TlotteryMakeequipment4ProtoArray : IExtensible
    {
        /// <summary>
        /// Created here and readonly, so callers add to it directly and it is never null.
        /// </summary>
        private readonly List<TlotteryMakeequipment4Proto> _tlotteryMakeequipmentItems = new List<TlotteryMakeequipment4Proto>();
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);

        /// <summary>
        /// Stores undeclared fields from the stream; it is created only when createIfMissing is
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        public TlotteryMakeequipment4ProtoArray()
        {
        }
        
        [ProtoMember(2, Name = @"tlotteryMakeequipmentItems", DataFormat = DataFormat.Default)]
        public List<TlotteryMakeequipment4Proto> tlotteryMakeequipmentItems
        {
            get { return _tlotteryMakeequipmentItems; }
        }

        /// <summary>
        /// Tags 1 and 8 both fit a one-byte key: (1 &lt;&lt; 3) = 8 and (8 &lt;&lt; 3) = 64.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }
}
