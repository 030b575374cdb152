/*
 * Protocol-buffer message of ten float properties of a role, numbered 1 to 10, each written as a
 * fixed four-byte value; the standard extension object keeps unknown fields. Its property names
 * match the last ten members of DamageBasePerproty4DpsInfo, but it has no level or combat power,
 * so its tags start at 1 instead of 3.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Current combat properties of a role: the ten attack, defence, penetration and critical values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamagePerproty4DpsInfo")]
    public class DamagePerproty4DpsInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The deserializer uses this to create an empty message; every property then stays at 0
        /// until its field is read.
        /// </summary>
        public DamagePerproty4DpsInfo() {}
        
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, a value of exactly 0 is left out of the
        /// output. Because the initializer is also 0, the reader still gets 0. Changing only one of
        /// the two would make unsent zeros read back as the initializer.
        /// </summary>
        private float _wuligongji = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wuligongji", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float wuligongji
        {
            get { return _wuligongji; }
            set { _wuligongji = value; }
        }
        private float _nenglianggongji = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nenglianggongji", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float nenglianggongji
        {
            get { return _nenglianggongji; }
            set { _nenglianggongji = value; }
        }
        private float _wulifangyu = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wulifangyu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float wulifangyu
        {
            get { return _wulifangyu; }
            set { _wulifangyu = value; }
        }
        private float _nengliangfangyu = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float nengliangfangyu
        {
            get { return _nengliangfangyu; }
            set { _nengliangfangyu = value; }
        }
        /// <summary>
        /// Only the tag number is written, so renaming a property keeps the wire format.
        /// Renumbering a tag moves old data into a different property.
        /// </summary>
        private float _wulichuantou = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wulichuantou", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float wulichuantou
        {
            get { return _wulichuantou; }
            set { _wulichuantou = value; }
        }
        private float _nengliangchuantou = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float nengliangchuantou
        {
            get { return _nengliangchuantou; }
            set { _nengliangchuantou = value; }
        }
        /// <summary>
        /// These are single-precision values, so a value set from a double is rounded to the
        /// nearest 32-bit float before it is written.
        /// </summary>
        private float _baoji = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"baoji", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float baoji
        {
            get { return _baoji; }
            set { _baoji = value; }
        }
        private float _baojishanghai = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"baojishanghai", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float baojishanghai
        {
            get { return _baojishanghai; }
            set { _baojishanghai = value; }
        }
        private float _baojidikang = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"baojidikang", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float baojidikang
        {
            get { return _baojidikang; }
            set { _baojidikang = value; }
        }
        private float _baoshangjianmian = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"baoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float baoshangjianmian
        {
            get { return _baoshangjianmian; }
            set { _baoshangjianmian = value; }
        }
        /// <summary>
        /// Unknown fields, such as a tag 11 added by a newer sender, are stored here and written
        /// back out when this message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
