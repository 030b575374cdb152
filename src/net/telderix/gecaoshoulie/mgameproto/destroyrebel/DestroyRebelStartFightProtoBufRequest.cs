/*
 * Asks the server to start a rebel fight, giving a seqId and a list of mecha ids. The server's
 * reply returns this object under its own tag 199.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelStartFightProtoBufRequest")]
    public class DestroyRebelStartFightProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        private int _seqId = default(int);
        /// <summary>
        /// The list is created once and never replaced. Callers fill it through the getter, and
        /// protobuf-net appends read items to it, so it is empty, never null, when no ids arrive.
        /// </summary>
        private readonly List<int> _mechaIds = new List<int>();
        /// <summary>
        /// seqId is written as a varint. A value of zero matches the default, so it is left out of
        /// the message and still reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int seqId
        {
            get { return this._seqId; }
            set { this._seqId = value; }
        }
        /// <summary>
        /// This list is not packed, so each id is written as its own tagged varint, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name="mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> mechaIds
        {
            get { return this._mechaIds; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
