/*
 * Describes one effect setup row as a protobuf-net contract: the model and action it belongs to,
 * the effect prefab and its attach point, a follow setting, plus added and updated times and a
 * flag. The members marked ProtoMember are bound by tag number, so a reader maps each tag back to
 * its property. Those numbers must stay fixed even if properties are renamed. Fields this type
 * does not declare survive through the extension object.
 */
using System;using System.Collections;using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;




namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TmodelEffectreqdetail4Proto")]
    public partial class TmodelEffectreqdetail4Proto : IExtensible
    {
        private int _id;
        /// <summary>
        /// String fields start as empty, matching their DefaultValue of "", so an unset value is
        /// not written. A field missing from a message keeps this empty start instead of becoming
        /// null.
        /// </summary>
        private string _modelName = string.Empty;
        private string _actionName = string.Empty;
        private string _effectTitle = string.Empty;
        private string _effectPrefabName = string.Empty;
        private string _loadPoint = string.Empty;
        private int _needFollowModel;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private IExtension extensionObject;

        /// <summary>
        /// Required, so id is always sent as tag 1, even when it is 0; a zero id cannot be told
        /// apart from a record whose id was never set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = DataFormat.Default)]
        public string modelName
        {
          get { return _modelName; }
          set { _modelName = value; }
        }

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"actionName", DataFormat = DataFormat.Default)]
        public string actionName
        {
          get { return _actionName; }
          set { _actionName = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"effectTitle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectTitle
        {
          get { return _effectTitle; }
          set { _effectTitle = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"effectPrefabName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectPrefabName
        {
          get { return _effectPrefabName; }
          set { _effectPrefabName = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"loadPoint", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string loadPoint
        {
          get { return _loadPoint; }
          set { _loadPoint = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"needFollowModel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needFollowModel
        {
          get { return _needFollowModel; }
          set { _needFollowModel = value; }
        }

        /// <summary>
        /// Tags 189 to 191 sit far above the other tags, so each key takes two varint bytes. For
        /// example, (189 &lt;&lt; 3) | 0 = 1512, which is above 127, the most one byte can hold.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
          get { return _added_time_long; }
          set { _added_time_long = value; }
        }
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
          get { return _lastupdated_time_long; }
          set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Defaults to 0, so a record with del_flag 0 sends no tag 191, and a reader that gets no
        /// tag 191 sees 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
          get { return _del_flag; }
          set { _del_flag = value; }
        }
        /// <summary>
        /// Gives protobuf-net this record's store for unknown tags, creating it on demand when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
