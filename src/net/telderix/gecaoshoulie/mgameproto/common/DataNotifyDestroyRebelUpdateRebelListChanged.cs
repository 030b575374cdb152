/*
 * Server data notice: destroyRebelEnemyArray (tag 1, DestroyRebelEnemyArray). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyDestroyRebelUpdateRebelListChanged")]
    public class DataNotifyDestroyRebelUpdateRebelListChanged : ProtoBuf.IExtensible
    {
        public DataNotifyDestroyRebelUpdateRebelListChanged() {}

        /// <summary>
        /// Null until tag 1 arrives or a caller assigns it; consumers must null-check before
        /// reading the enemy array.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray _destroyRebelEnemyArray = default(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray);
        /// <summary>
        /// A null value matches this default, so serialization writes nothing for the field; a set
        /// value goes out under key 0x0A, field 1 length-delimited.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"destroyRebelEnemyArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray destroyRebelEnemyArray
        {
            get { return _destroyRebelEnemyArray; }
            set { _destroyRebelEnemyArray = value; }
        }
        /// <summary>
        /// Backing store for tags this class does not map, created on demand by GetExtensionObject
        /// so unknown fields survive a decode and re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
