/*
 * Server data notice: fellowZonePair (tag 1, FellowIdZonePair), expressId (tag 2, int). Fields
 * missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyFightFacialExpressChanged")]
    public class DataNotifyFightFacialExpressChanged : ProtoBuf.IExtensible
    {
        public DataNotifyFightFacialExpressChanged() {}

        /// <summary>
        /// Null unless tag 1 is present; a notice with only expressId set leaves fellowZonePair
        /// null, so readers must check it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair _fellowZonePair = default(net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"fellowZonePair", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair fellowZonePair
        {
            get { return _fellowZonePair; }
            set { _fellowZonePair = value; }
        }
        /// <summary>
        /// Reads 0 when tag 2 is absent, and a 0 is never written because it equals the
        /// DefaultValue, so 0 cannot be told apart from a missing id.
        /// </summary>
        private int _expressId = default(int);
        /// <summary>
        /// TwosComplement encodes as a plain varint: expressId 5 becomes key 0x10 (field 2, wire
        /// type 0) then 0x05, while a negative value takes ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"expressId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int expressId
        {
            get { return _expressId; }
            set { _expressId = value; }
        }
        /// <summary>
        /// Holds any tags besides 1 and 2.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
