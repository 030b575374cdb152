/*
 * Server data notice: faceBookActivity (tag 1, FaceBookActivity). Fields missing from the payload
 * keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyFaceBookActivityChanged")]
    public class DataNotifyFaceBookActivityChanged : ProtoBuf.IExtensible
    {
        public DataNotifyFaceBookActivityChanged() {}

        /// <summary>
        /// Null until tag 1 is decoded or assigned; the getter returns whatever instance was last
        /// set, with no copy made.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.FaceBookActivity _faceBookActivity = default(net.telderix.gecaoshoulie.mgameproto.activity.FaceBookActivity);
        /// <summary>
        /// A null value equals this default and is left out when serializing, so the encoded notice
        /// is then empty unless unknown fields are held.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.FaceBookActivity))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"faceBookActivity", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.FaceBookActivity faceBookActivity
        {
            get { return _faceBookActivity; }
            set { _faceBookActivity = value; }
        }
        /// <summary>
        /// Holds tags other than 1 read from the payload, created only when GetExtensionObject is
        /// asked to create it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
