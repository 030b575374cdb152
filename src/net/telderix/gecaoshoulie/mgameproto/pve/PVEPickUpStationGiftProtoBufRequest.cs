/*
 * Asks the server to collect a stage's station gift, giving the stage id and an int pickUpType.
 * Both are optional varints left off the wire at zero, so on the receiving side a pickUpType of
 * zero cannot be told apart from an unset one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEPickUpStationGiftProtoBufRequest")]
    public class PVEPickUpStationGiftProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public PVEPickUpStationGiftProtoBufRequest() {}
        
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        /// <summary>
        /// This type places no range on the value and passes any int through unchanged.
        /// </summary>
        private int _pickUpType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pickUpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickUpType
        {
            get { return _pickUpType; }
            set { _pickUpType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
