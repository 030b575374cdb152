/*
 * Wraps a set of skill animation length rows in one message, together with two long timestamp
 * fields. Each row is written as a nested message repeated under field 2. On read, each decoded
 * row is appended to the existing list, so an array object that is reused for reading keeps its
 * earlier rows.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationlength4ProtoArray")]
    public class TblskillAnimationlength4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1: a value of 0 matches the default and is left out of the output.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto> _tblskillAnimationlengthItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tblskillAnimationlengthItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto> tblskillAnimationlengthItems
        {
            get { return _tblskillAnimationlengthItems; }
        }

        /// <summary>
        /// This is a separate value under field 8, distinct from lastUpdateTime in field 1. Each of
        /// the two is written only when non-zero.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// This keeps undeclared fields from incoming data so they survive a read followed by a
        /// rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
