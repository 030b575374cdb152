/*
 * Answers an add-exp-speed call with a member record under tag 1, a roast record under tag 2 and
 * the request type under tag 199. The check-in and roast-info responses use the same three-field
 * layout, including the same tags. Each part is optional and may arrive null, so a reader must
 * check each one before use.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastAddExpSpeedProtoBufResponse")]
    public class ArmyRoastAddExpSpeedProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyRoastAddExpSpeedProtoBufResponse() {}
        
        /// <summary>
        /// Null is not written. On reading, tag 1 fills a new ArmyRoastMemberInfo if this is null,
        /// or merges into the current one.
        /// </summary>
        private ArmyRoastMemberInfo _memberInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastMemberInfo memberInfo
        {
            get { return _memberInfo; }
            set { _memberInfo = value; }
        }
        /// <summary>
        /// Independent of memberInfo. Either one can be present without the other.
        /// </summary>
        private ArmyRoastInfo _roastInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roastInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastInfo roastInfo
        {
            get { return _roastInfo; }
            set { _roastInfo = value; }
        }
        /// <summary>
        /// Null unless set or read. Nothing here requires it to match the request that was actually
        /// sent.
        /// </summary>
        private ArmyRoastAddExpSpeedProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastAddExpSpeedProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Unknown tags from the wire are kept here until the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
