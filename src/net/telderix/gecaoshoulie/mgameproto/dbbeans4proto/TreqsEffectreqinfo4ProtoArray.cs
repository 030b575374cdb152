/*
 * Collects effect requirement records into one list message with two long time stamps, for
 * protobuf-net to read and write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TreqsEffectreqinfo4ProtoArray")]
    public class TreqsEffectreqinfo4ProtoArray : IExtensible
    {
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills it by adding items; it
        /// is never null, and merging into an instance that already holds items appends rather than
        /// replaces.
        /// </summary>
        private readonly List<TreqsEffectreqinfo4Proto> _treqsEffectreqinfoItems = new List<TreqsEffectreqinfo4Proto>();
        private long _lastUpdatedTime = default(long);
        private IExtension extensionObject;

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Each item is written as its own length-prefixed tag-2 entry, so an empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"treqsEffectreqinfo", DataFormat = DataFormat.Default)]
        public List<TreqsEffectreqinfo4Proto> treqsEffectreqinfoItems
        {
            get { return _treqsEffectreqinfoItems; }
        }

        /// <summary>
        /// lastUpdatedTime (tag 8) is a separate field from lastUpdateTime (tag 1); the names
        /// differ by one letter, so check which one is set.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        #region IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
