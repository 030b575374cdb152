/*
 * Returns the outcome of collecting a station gift: the dropped pack, an int named mutiple, and
 * the echoed request. The pack and the echo are messages that stay null when absent, while mutiple
 * is a plain int that reads as zero when absent. Through orgReqObj, a reader can match the result
 * to the stage and pickUpType that were requested.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEPickUpStationGiftProtoBufResponse")]
    public class PVEPickUpStationGiftProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public PVEPickUpStationGiftProtoBufResponse() {}
        
        /// <summary>
        /// This is null unless the server sends field 1, so code that shows the drop must allow for
        /// it being absent.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _dropedPackInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dropedPackInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack))]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack dropedPackInfo
        {
            get { return _dropedPackInfo; }
            set { _dropedPackInfo = value; }
        }
        /// <summary>
        /// FixedSize writes four bytes for every value, so 1 and 1000000 cost the same, unlike the
        /// varint fields elsewhere. A zero value is still skipped entirely.
        /// </summary>
        private int _mutiple = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mutiple", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mutiple
        {
            get { return _mutiple; }
            set { _mutiple = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEPickUpStationGiftProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEPickUpStationGiftProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEPickUpStationGiftProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
