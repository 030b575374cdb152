/*
 * Holds the showcase effect names for one model, keyed by an integer id, with the same timestamp
 * and flag layout as the per-animation record. It has no logic; instances are collected in the
 * matching array type and paged by the matching data-page type. The only required member is id,
 * and the two strings follow the empty-by-default, omitted-when-empty rule.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectzhanshiinfo4Proto")]
    public class TmodelEffectzhanshiinfo4Proto : global::ProtoBuf.IExtensible
    {
        public TmodelEffectzhanshiinfo4Proto() {}
		
        /// <summary>
        /// Required and without a default attribute, so it is written even when 0; a freshly
        /// constructed record encodes id 0 unless the caller assigns one.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
		
        /// <summary>
        /// Starts empty, not null as on the per-animation record, so a decoded message never yields
        /// null here.
        /// </summary>
        private string _modelName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        /// <summary>
        /// Every showcase effect name for the model goes into this single string; the class neither
        /// splits nor validates it.
        /// </summary>
        private string _zhanshiEffectNames = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zhanshiEffectNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string zhanshiEffectNames
        {
            get { return _zhanshiEffectNames; }
            set { _zhanshiEffectNames = value; }
        }
        
        /// <summary>
        /// Tags 189 to 191 match those on the per-animation record, so both record types lay out
        /// their bookkeeping members identically.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds tags other than 1 to 3 and 189 to 191 so they survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
