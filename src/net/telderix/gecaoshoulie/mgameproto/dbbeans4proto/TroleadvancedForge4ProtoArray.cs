/*
 * Wraps a list of forge records and two long stamps in one protobuf-net message, so the whole list
 * is sent or read in a single call. The list is created once and exposed without a setter, so the
 * serializer fills it by appending decoded items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable]
    [ProtoContract(Name = @"TroleadvancedForge4ProtoArray")]
    public class TroleadvancedForge4ProtoArray : IExtensible
    {
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate fields despite their
        /// near-identical names. Each one is omitted from the stream when it is 0.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Because the field is readonly and initialised here, the property is never null. With no
        /// setter, deserializing into an existing instance adds items rather than replacing them,
        /// and an empty list writes nothing for field 5.
        /// </summary>
        private readonly List<TroleadvancedForge4Proto> _troleadvancedForgeItems = new List<TroleadvancedForge4Proto>();
        [ProtoMember(5, Name = @"troleadvancedForgeItems", DataFormat = DataFormat.Default)]
        public List<TroleadvancedForge4Proto> troleadvancedForgeItems
        {
            get { return _troleadvancedForgeItems; }
        }
        private long _lastUpdatedTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
