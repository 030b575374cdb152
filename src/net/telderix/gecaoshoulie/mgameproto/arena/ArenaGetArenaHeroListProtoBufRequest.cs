/*
 * Declares a protobuf-net request with a single int status at tag 1 whose default is 20 rather
 * than 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaGetArenaHeroListProtoBufRequest")]
    public class ArenaGetArenaHeroListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenaGetArenaHeroListProtoBufRequest() {}
        
        /// <summary>
        /// The initializer and DefaultValue must match. A status of 20 is omitted when written and
        /// restored by this initializer when absent, while 0 is written explicitly. Changing one
        /// without the other would misread an absent field.
        /// </summary>
        private int _status = 20;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
