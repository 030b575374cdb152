/*
 * Asks the server for a star-rating reward by naming the chapter and which reward in the sequence
 * to claim.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEPickStarArardProtoBufRequest")]
    public class PVEPickStarArardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public PVEPickStarArardProtoBufRequest() {}
        
        /// <summary>
        /// This type sends its fields under numbers 3 and 5, and changing them breaks decoding
        /// against the other side. A zero sequence is treated as unset and is not written, so it
        /// reads back as zero.
        /// </summary>
        private int _starAwardSeq = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starAwardSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starAwardSeq
        {
            get { return _starAwardSeq; }
            set { _starAwardSeq = value; }
        }
        /// <summary>
        /// A chapterId of zero is likewise left off the wire.
        /// </summary>
        private int _chapterId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chapterId
        {
            get { return _chapterId; }
            set { _chapterId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
