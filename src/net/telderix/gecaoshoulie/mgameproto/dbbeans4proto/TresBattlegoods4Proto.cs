/*
 * Holds one battlefield goods record: model and name strings, a ground position and a facing given
 * as X and Z floats, and the shared time and delete-flag fields. Records are gathered in
 * TresBattlegoods4ProtoArray and paged by TresBattlegoods4ProtoDataPage, and unknown wire fields
 * are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TresBattlegoods4Proto")]
    public class TresBattlegoods4Proto : IExtensible
    {
        private int _id;
        /// <summary>
        /// Strings start as string.Empty, so a new record never reads as null until a caller sets
        /// null.
        /// </summary>
        private string _goodsModel = string.Empty;
        private string _goodsName = string.Empty;
        /// <summary>
        /// Only X and Z are held for position and facing, with no Y value; a default record sits at
        /// (0, 0) facing (0, 0), which is no direction at all.
        /// </summary>
        private float _goodsPositionX = default(float);
        private float _goodsPositionZ = default(float);
        private float _goodsForwardX = default(float);
        private float _goodsForwardZ = default(float);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private IExtension extensionObject;

        /// <summary>
        /// id is required, so it is always written, even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"goodsModel", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string goodsModel
        {
            get { return _goodsModel; }
            set { _goodsModel = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"goodsName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string goodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"goodsPositionX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float goodsPositionX
        {
            get { return _goodsPositionX; }
            set { _goodsPositionX = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"goodsPositionZ", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float goodsPositionZ
        {
            get { return _goodsPositionZ; }
            set { _goodsPositionZ = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"goodsForwardX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float goodsForwardX
        {
            get { return _goodsForwardX; }
            set { _goodsForwardX = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"goodsForwardZ", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float goodsForwardZ
        {
            get { return _goodsForwardZ; }
            set { _goodsForwardZ = value; }
        }

        /// <summary>
        /// Tags 189 to 191 take two-byte keys, and with IsRequired false and a DefaultValue of 0,
        /// any of these left at 0 is not written and reads back as 0 from its initializer.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        #region IExtensible
        /// <summary>
        /// protobuf-net calls this to store unrecognised fields; the store is created in
        /// extensionObject only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
