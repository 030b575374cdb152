namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// One player AI hand-over entry of a frame: key is the player whose roles are driven, value
    /// the player driving them, both as "playerId@zoneId".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringStringKeyValue")]
    public class StringStringKeyValue : global::ProtoBuf.IExtensible
    {
        public StringStringKeyValue() {}

        private string _key = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _value = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
