/*
 * Holds one effect requirement record as a plain data object for protobuf-net to read and write.
 * Each property only wraps a private field, so what it returns is exactly what was last set or
 * read from the wire. Records are gathered in TreqsEffectreqinfo4ProtoArray, which
 * TreqsEffectreqinfo4ProtoDataPage wraps for paging, and fields the reader does not recognise are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The explicit contract name keeps the contract's name independent of the C# class name.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TreqsEffectreqinfo4Proto")]
    public class TreqsEffectreqinfo4Proto : IExtensible
    {
        /// <summary>
        /// _id has no initializer, so it is 0 until set.
        /// </summary>
        private int _id;
        /// <summary>
        /// String fields start as string.Empty rather than null, so a freshly built record reads as
        /// empty text; the setters still let a caller store null afterwards.
        /// </summary>
        private string _effectModuleName = string.Empty;
        private string _effectFeatureName = string.Empty;
        private string _effectTopicName = string.Empty;
        private string _effectParamSuffix = string.Empty;
        private string _effectPrefabName = string.Empty;
        private string _effectTitle = string.Empty;
        private string _effectDesc = string.Empty;
        private string _reqRtx = string.Empty;
        private string _effectArtRtx = string.Empty;
        private string _reqStartDay = string.Empty;
        private string _reqEndDay = string.Empty;
        /// <summary>
        /// needLoop and isFly are held as int, not bool, so any integer is accepted; nothing here
        /// limits them to 0 or 1.
        /// </summary>
        private int _needLoop = default(int);
        private float _effectPlayTime = default(float);
        private string _effectFanweiType = string.Empty;
        private int _isFly = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private IExtension extensionObject;

        /// <summary>
        /// id is tag 1 and required, so protobuf-net always writes it, even when it is 0;
        /// TwosComplement is the plain varint form, so a negative id such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"effectModuleName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectModuleName
        {
            get { return _effectModuleName; }
            set { _effectModuleName = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"effectFeatureName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectFeatureName
        {
            get { return _effectFeatureName; }
            set { _effectFeatureName = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"effectTopicName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectTopicName
        {
            get { return _effectTopicName; }
            set { _effectTopicName = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"effectParamSuffix", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectParamSuffix
        {
            get { return _effectParamSuffix; }
            set { _effectParamSuffix = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"effectPrefabName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectPrefabName
        {
            get { return _effectPrefabName; }
            set { _effectPrefabName = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"effectTitle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectTitle
        {
            get { return _effectTitle; }
            set { _effectTitle = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"effectDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectDesc
        {
            get { return _effectDesc; }
            set { _effectDesc = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"reqRtx", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reqRtx
        {
            get { return _reqRtx; }
            set { _reqRtx = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"effectArtRtx", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectArtRtx
        {
            get { return _effectArtRtx; }
            set { _effectArtRtx = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"reqStartDay", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reqStartDay
        {
            get { return _reqStartDay; }
            set { _reqStartDay = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"reqEndDay", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reqEndDay
        {
            get { return _reqEndDay; }
            set { _reqEndDay = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"needLoop", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needLoop
        {
            get { return _needLoop; }
            set { _needLoop = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"effectPlayTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float effectPlayTime
        {
            get { return _effectPlayTime; }
            set { _effectPlayTime = value; }
        }

        [ProtoMember(15, IsRequired = false, Name = @"effectFanweiType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string effectFanweiType
        {
            get { return _effectFanweiType; }
            set { _effectFanweiType = value; }
        }

        [ProtoMember(16, IsRequired = false, Name = @"isFly", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isFly
        {
            get { return _isFly; }
            set { _isFly = value; }
        }

        /// <summary>
        /// Tags from 16 upward need two-byte keys, so tag 189 costs one byte more than a low tag
        /// would; with IsRequired false and a DefaultValue of 0, a value of 0 is left out of the
        /// output.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// A del_flag of 0 is therefore never written and reads back as 0 from the field
        /// initializer; this class never reads the flag, so it drops or hides nothing.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        #region IExtensible
        /// <summary>
        /// protobuf-net calls this explicit IExtensible member to store unknown fields;
        /// Extensible.GetExtensionObject creates the store in extensionObject only when
        /// createIfMissing is true, so a record with no unknown fields carries none.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
