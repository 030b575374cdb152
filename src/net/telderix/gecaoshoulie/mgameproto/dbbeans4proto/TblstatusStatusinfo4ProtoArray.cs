/*
 * Holds a list of status entries in one protobuf-net message, alongside two 64-bit time values at
 * tags 1 and 8. Each entry is written under tag 2 as its own length-delimited sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = "TblstatusStatusinfo4ProtoArray")]
    [Serializable]
    public class TblstatusStatusinfo4ProtoArray : IExtensible
    {
        public TblstatusStatusinfo4ProtoArray() { }

        /// <summary>
        /// A value of 0 matches the default and is left off the wire.
        /// </summary>
        [DefaultValue((long)0)]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime { get; set; }

        /// <summary>
        /// The list is created once and has only a getter, so it is never null. protobuf-net fills
        /// this same instance, and merging into an object that already has entries appends to them.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusStatusinfo4Proto> _tblstatusStatusinfoItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusStatusinfo4Proto>();
        [ProtoMember(2, Name = @"tblstatusStatusinfoItems", DataFormat = DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusStatusinfo4Proto> tblstatusStatusinfoItems
        {
            get { return _tblstatusStatusinfoItems; }
        }

        /// <summary>
        /// A separate field from lastUpdateTime at tag 1. Each is written or skipped on its own
        /// value.
        /// </summary>
        [DefaultValue((long)0)]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime { get; set; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
