/*
 * Describes one quiz question as a protobuf message with a number, a text, a repeated list of
 * options and a timeout value. It reaches the client nested in
 * ArmyInvolvementAnswerInfo.crtQuestion. Every field is optional or repeated, so a message with
 * nothing set is valid: it reads back as zeros, the initial desc and an empty option list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    /// <summary>
    /// The question being asked in the guild quiz: its sequence number, text, answer options and
    /// when it times out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyInvolvementQuestionInfo")]
    public class ArmyInvolvementQuestionInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Runs the field initializers that protobuf-net relies on for fields missing from the
        /// wire.
        /// </summary>
        public ArmyInvolvementQuestionInfo() {}
        
        /// <summary>
        /// A seq of 0 is not written and cannot be told apart from an unset seq.
        /// </summary>
        private int _seq = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seq
        {
            get { return _seq; }
            set { _seq = value; }
        }
        /// <summary>
        /// desc starts at the same value its DefaultValue declares. An unset text is not written,
        /// and an absent one reads back as that starting value.
        /// </summary>
        private string _desc = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// Each option is a nested message under tag 3, kept in arrival order. Reading appends to
        /// this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry> _selectOptions = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry>();
        [global::ProtoBuf.ProtoMember(3, Name=@"selectOptions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry> selectOptions
        {
            get { return _selectOptions; }
        }
  
        /// <summary>
        /// This is tag 4 of this message only. It is separate from the enclosing answer info's
        /// timeoutMills, which uses tag 3 there.
        /// </summary>
        private long _timeoutMills = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeoutMills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long timeoutMills
        {
            get { return _timeoutMills; }
            set { _timeoutMills = value; }
        }
        /// <summary>
        /// Keeps tags this class does not declare, for a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
