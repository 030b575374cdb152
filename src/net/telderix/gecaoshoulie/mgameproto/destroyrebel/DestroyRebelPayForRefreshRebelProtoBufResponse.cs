/*
 * Answers the paid rebel refresh with the player's daily info, the rebel list and a point count,
 * plus the request echoed back on tag 199. The two nested messages and orgReqObj start as null and
 * stay null when their tag is missing. A reader must check each one before using it, while point
 * simply reads as 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DestroyRebelPayForRefreshRebelProtoBufResponse")]
    public class DestroyRebelPayForRefreshRebelProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelPayForRefreshRebelProtoBufResponse() {}
        
        private MyDestroyRebelDailyInfo _myDestroyRebelDailyInfo = null;
        /// <summary>
        /// myDestroyRebelDailyInfo is a nested message, written only when it is not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myDestroyRebelDailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MyDestroyRebelDailyInfo myDestroyRebelDailyInfo
        {
            get { return _myDestroyRebelDailyInfo; }
            set { _myDestroyRebelDailyInfo = value; }
        }
        private DestroyRebelEnemyArray _destroyRebelEnemyArray = null;
        /// <summary>
        /// destroyRebelEnemyArray carries the rebel list inside its own wrapper. A null array and
        /// an array with no enemies are different states here: null writes no tag 2 at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"destroyRebelEnemyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelEnemyArray destroyRebelEnemyArray
        {
            get { return _destroyRebelEnemyArray; }
            set { _destroyRebelEnemyArray = value; }
        }
        private int _point = default(int);
        /// <summary>
        /// point is a plain int varint; when it is 0 it is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        private DestroyRebelPayForRefreshRebelProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// orgReqObj sits on tag 199, whose key is two bytes (199×8+2 = 1594). The request type has
        /// no members, so a set orgReqObj usually adds three bytes: the key plus a length byte of
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelPayForRefreshRebelProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
