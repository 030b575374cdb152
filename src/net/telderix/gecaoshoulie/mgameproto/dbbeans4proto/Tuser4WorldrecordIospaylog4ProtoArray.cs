/*
 * Groups receipt log records into a single protobuf message, together with two timestamp fields,
 * so a batch can be sent or stored as one payload. The records form a repeated field of nested
 * messages, each written under tag 3, and the extension object keeps any undeclared fields across
 * a read and a later write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
        [Serializable, ProtoContract(Name=@"Tuser4WorldrecordIospaylog4ProtoArray")]
        public class Tuser4WorldrecordIospaylog4ProtoArray : IExtensible
        {
                private long _lastUpdateTime;
                [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(long))]
                public long lastUpdateTime
                {
                    get { return _lastUpdateTime; }
                    set { _lastUpdateTime = value; }
                }
                /// <summary>
                /// The list is read-only and created along with the object, so it is never null. On
                /// read, protobuf-net adds items to this same list, and callers likewise add
                /// records to it rather than assign a new list.
                /// </summary>
                private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4Proto> _tuser4WorldrecordIospaylogItems = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4Proto>();
                [ProtoMember(3, Name=@"tuser4WorldrecordIospaylogItems", DataFormat = DataFormat.Default)]
                public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4Proto> tuser4WorldrecordIospaylogItems
                {
                    get { return _tuser4WorldrecordIospaylogItems; }
                }
                
                /// <summary>
                /// This field is separate from lastUpdateTime: tag 8 here against tag 1 there.
                /// Setting one leaves the other at zero, and at zero the other is not written.
                /// </summary>
                private long _lastUpdatedTime;
                [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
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
