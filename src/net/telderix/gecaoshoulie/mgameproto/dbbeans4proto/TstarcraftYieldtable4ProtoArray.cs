/*
 * Wraps a list of yield-table rows with two update timestamps so a whole table travels as one
 * message.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TstarcraftYieldtable4ProtoArray")]
    public class TstarcraftYieldtable4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created with the object, with only a getter, so the list is never null;
        /// callers add to or clear it in place instead of replacing it.
        /// </summary>
        private readonly List<TstarcraftYieldtable4Proto> _tstarcraftYieldtableItems = new List<TstarcraftYieldtable4Proto>();
        private long _lastUpdatedTime;
        private IExtension extensionObject;

        public TstarcraftYieldtable4ProtoArray() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Optional with default zero, as is tag 8 below: a zero timestamp is left out when written
        /// and reads back as zero when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"tstarcraftYieldtableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TstarcraftYieldtable4Proto> tstarcraftYieldtableItems
        {
            get { return _tstarcraftYieldtableItems; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }
}
