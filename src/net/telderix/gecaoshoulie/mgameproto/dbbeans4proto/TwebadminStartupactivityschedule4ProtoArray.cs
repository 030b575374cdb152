/*
 * Collects startup activity schedule records in a list owned by the object, alongside two long
 * timestamps carried as protobuf fields 1 and 8. Each timestamp is optional with a zero default,
 * so zero is not written and a missing field reads back as zero. Unrecognised fields from incoming
 * bytes go into the extension object, which is created on first request when createIfMissing is
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminStartupactivityschedule4ProtoArray")]
    public partial class TwebadminStartupactivityschedule4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once with the object and never reassigned, so a reference handed out by the
        /// getter stays tied to this instance and sees later additions.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4Proto> _twebadminStartupactivityscheduleItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4Proto>();
        /// <summary>
        /// Written as field 1. A value of 300 encodes as key 0x08, then the varint bytes 0xAC 0x02.
        /// </summary>
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminStartupactivityschedule4ProtoArray() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
//////////////////cur class property////////////////////

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [ProtoMember(2, Name = @"twebadminStartupactivityscheduleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4Proto> twebadminStartupactivityscheduleItems
        {
            get { return _twebadminStartupactivityscheduleItems; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }

}
