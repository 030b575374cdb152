/*
 * Groups world configuration entries in one list together with two long time stamps. The list is
 * created with the object and exposed without a setter, so callers and deserialisation fill it in
 * place and it is never null. The time stamps are optional and are skipped on write while they are
 * zero.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TworldconfWorldconf4ProtoArray")]
    public class TworldconfWorldconf4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TworldconfWorldconf4ProtoArray()
        {
        }

        /// <summary>
        /// Optional field 1. A value of 0 matches its DefaultValue and is therefore not written.
        /// </summary>
        private long _lastUpdateTime;
        
        private long _lastUpdatedTime;
        private  IExtension extensionObject;
        /// <summary>
        /// Readonly and built at construction, so the same list instance lives as long as the
        /// array. It cannot be replaced; only Add, Remove and Clear change its contents.
        /// </summary>
        private readonly List<TworldconfWorldconf4Proto> _tworldconfWorldconfItems = new List<TworldconfWorldconf4Proto>();
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get
            {
                return _lastUpdateTime;
            }
            set
            {
                _lastUpdateTime = value;
            }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"tworldconfWorldconfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TworldconfWorldconf4Proto> tworldconfWorldconfItems
        {
            get
            {
                return _tworldconfWorldconfItems;
            }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get
            {
                return _lastUpdatedTime;
            }
            set
            {
                _lastUpdatedTime = value;
            }
        }
    }
}
