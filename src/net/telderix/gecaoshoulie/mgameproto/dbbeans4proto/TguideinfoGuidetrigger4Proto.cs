/*
 * Describes a single tutorial-guide trigger as a protobuf-net contract: a required id plus
 * optional strings and integers that are written only when they differ from their declared
 * defaults. Strings start as string.Empty and numbers as zero, so a reader that finds a field
 * absent sees the same value a fresh instance would have. Instances are gathered under tag 2 of
 * TguideinfoGuidetrigger4ProtoArray.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuidetrigger4Proto")]
    public class TguideinfoGuidetrigger4Proto : global::ProtoBuf.IExtensible
    {
        public TguideinfoGuidetrigger4Proto() {}
        
        private int _triggerId;
        /// <summary>
        /// The only required member, so triggerId is written even when zero and every encoded
        /// trigger carries tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"triggerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int triggerId
        {
            get { return _triggerId; }
            set { _triggerId = value; }
        }

        private string _windowName = string.Empty;
        /// <summary>
        /// DefaultValue("") matches the string.Empty initializer, so an empty name is left off the
        /// wire and reading restores it as empty; empty and absent cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"windowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string windowName
        {
            get { return _windowName; }
            set { _windowName = value; }
        }

        private int _triggerType;
        /// <summary>
        /// Worked case: triggerType 0 equals the declared default and is skipped at no cost, while
        /// 3 is written as two bytes, a one-byte key for tag 3 followed by a one-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int triggerType
        {
            get { return _triggerType; }
            set { _triggerType = value; }
        }

        private string _triggerAddress = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"triggerAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string triggerAddress
        {
            get { return _triggerAddress; }
            set { _triggerAddress = value; }
        }

        private string _controlParams = string.Empty;
        /// <summary>
        /// Tags jump from 4 to 7, so incoming fields numbered 5 or 6 have no property here and end
        /// up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"controlParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string controlParams
        {
            get { return _controlParams; }
            set { _controlParams = value; }
        }

        private string _gameobjectPath = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gameobjectPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string gameobjectPath
        {
            get { return _gameobjectPath; }
            set { _gameobjectPath = value; }
        }

        private long _added_time_long;
        /// <summary>
        /// Tags 189 to 191 need a two-byte field key on the wire, since only tags up to 15 fit a
        /// one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag;
        /// <summary>
        /// Stored exactly as given; nothing in this class acts on it, and a value of 0 is omitted
        /// when written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Unknown fields read from the wire are held here and written back out on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
}
