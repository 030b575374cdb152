/*
 * Wraps a list of TequipBaptizetype4Proto messages together with two timestamps, so a whole set of
 * records can be carried as one protobuf-net message. The page type below nests it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable()]
    [ProtoContract(Name="TequipBaptizetype4ProtoArray")]
    public class TequipBaptizetype4ProtoArray : IExtensible
    {
        /// <summary>
        /// Each item is written as a length-prefixed embedded message under field 2. The list has
        /// no setter, so deserializing appends to the existing instance.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizetype4Proto> _tequipBaptizetypeItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizetype4Proto>();
        [ProtoMember(2, Name="tequipBaptizetypeItems", DataFormat = DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizetype4Proto> tequipBaptizetypeItems
        {
            get { return _tequipBaptizetypeItems; }
        }

        private long _lastUpdateTime;
        /// <summary>
        /// Field numbers do not follow declaration order here (1, 2, 8). protobuf-net writes fields
        /// in number order, so this field comes before the items on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime;
        [ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
