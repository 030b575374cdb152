/*
 * Declares a protobuf-net request message with one optional string at tag 1. Undeclared fields are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupQueryArmyGroupProtoBufRequest")]
    public class ArmyGroupQueryArmyGroupProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArmyGroupQueryArmyGroupProtoBufRequest() {}
        
        private string _inputText = "";
        /// <summary>
        /// An empty string matches the default and is left out. The text "x" is written as 0A 01
        /// 78, and longer UTF-8 text carries its byte length, not its character count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inputText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inputText
        {
            get { return _inputText; }
            set { _inputText = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
