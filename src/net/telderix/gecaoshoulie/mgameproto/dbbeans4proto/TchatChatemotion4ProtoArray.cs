/*
 * Holds a list of chat emotion entries in one protobuf-net message, with time values at tags 1 and
 * 8. The entries sit between them under tag 2, each as a length-delimited sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = "TchatChatemotion4ProtoArray")]
    [Serializable]
    public class TchatChatemotion4ProtoArray : IExtensible
    {
        public TchatChatemotion4ProtoArray() { }

        /// <summary>
        /// A value of 0 matches the default and is omitted.
        /// </summary>
        [DefaultValue((long)0)]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime { get; set; }

        /// <summary>
        /// The list is readonly and exposed without a setter, so it is never null. Deserialization
        /// adds to this instance rather than replacing it.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TchatChatemotion4Proto> _tchatChatemotionItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TchatChatemotion4Proto>();
        [ProtoMember(2, Name = @"tchatChatemotionItems", DataFormat = DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TchatChatemotion4Proto> tchatChatemotionItems
        {
            get { return _tchatChatemotionItems; }
        }

        /// <summary>
        /// An independent field from lastUpdateTime. It is only written when non-zero.
        /// </summary>
        [DefaultValue((long)0)]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime { get; set; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
