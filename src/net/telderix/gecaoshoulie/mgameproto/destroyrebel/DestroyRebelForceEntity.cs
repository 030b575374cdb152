/*
 * Describes one rebel force by its id, its last level and its last killed count, all optional
 * ints. Instances sit in the lastForces list of DestroyRebelGlobalInfo.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelForceEntity")]
    public class DestroyRebelForceEntity : global::ProtoBuf.IExtensible
    {
        public DestroyRebelForceEntity() {}

        private int _rebelForcesId;
        /// <summary>
        /// Tags in this class start at 2; tag 1 is not used.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rebelForcesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int rebelForcesId
        {
            get { return _rebelForcesId; }
            set { _rebelForcesId = value; }
        }

        private int _lastRebelLevel;
        /// <summary>
        /// Zero is the default and is not written, so level 0 and an absent level read the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastRebelLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int lastRebelLevel
        {
            get { return _lastRebelLevel; }
            set { _lastRebelLevel = value; }
        }

        private int _lastKilledCount;
        /// <summary>
        /// A plain varint: a count of 127 fits in one byte and 128 needs two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lastKilledCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int lastKilledCount
        {
            get { return _lastKilledCount; }
            set { _lastKilledCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
