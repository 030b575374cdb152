/*
 * Collects battlefield goods records into one list message with two long time stamps, for
 * protobuf-net to read and write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TresBattlegoods4ProtoArray")]
    public class TresBattlegoods4ProtoArray : IExtensible
    {
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Readonly with a getter only, so protobuf-net fills the list by adding items; it is never
        /// null, and merging into a used instance appends to what is already there.
        /// </summary>
        private readonly List<TresBattlegoods4Proto> _tresBattlegoodsItems = new List<TresBattlegoods4Proto>();
        private long _lastUpdatedTime = default(long);
        private IExtension extensionObject;

        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"tresBattlegoods", DataFormat = DataFormat.Default)]
        public List<TresBattlegoods4Proto> tresBattlegoodsItems
        {
            get { return _tresBattlegoodsItems; }
        }

        /// <summary>
        /// lastUpdatedTime (tag 8) and lastUpdateTime (tag 1) are distinct fields whose names
        /// differ by one letter, so check which one is meant.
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
