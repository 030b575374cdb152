/*
 * Carries one scheduled-job record as a protobuf-net message, with each property reading and
 * writing a private field and holding no other logic. protobuf-net matches properties to wire
 * fields by the numeric ProtoMember tag, not by name: id uses tag 1, zoneId uses tag 2, and the
 * added, last-updated and delete-flag values use tags 189 to 191. Fields that arrive with tags
 * this class does not know are kept through the IExtensible hook.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="Tuser4WorldrecordSchedulejobrecord4Proto")]
    public class Tuser4WorldrecordSchedulejobrecord4Proto : IExtensible
    {
        private int _id;
        private int _zoneId;
        /// <summary>
        /// Starts as an empty string rather than null, so a new record matches its DefaultValue("")
        /// and can be read without a null check until a setter stores null.
        /// </summary>
        private string _scheduleJobClass = string.Empty;
        private int _sameJobClassId;
        private string _jobParam = string.Empty;
        private long _planExcuteTime;
        private long _actualExcuteTime;
        private int _isSuccess;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Holds wire fields whose tags match no member here; it stays null until
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        public Tuser4WorldrecordSchedulejobrecord4Proto()
        {
        }

        /// <summary>
        /// protobuf-net calls this while reading and writing, so unknown fields from a sender with
        /// a larger contract are kept and written out again on a decode and re-encode round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// 0xbd is tag 189. As an optional field with DefaultValue 0, a value of 0 is left out when
        /// writing, and a message without it decodes to 0 because the backing field starts at 0.
        /// </summary>
        [ProtoMember(0xbd, IsRequired=false, Name="added_time_long", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long added_time_long
        {
            get
            {
                return this._added_time_long;
            }
            set
            {
                this._added_time_long = value;
            }
        }

        /// <summary>
        /// Tag 0xbf is 191, with the same rule: 0 is not sent, and a missing field reads back as 0.
        /// </summary>
        [ProtoMember(0xbf, IsRequired=false, Name="del_flag", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int del_flag
        {
            get
            {
                return this._del_flag;
            }
            set
            {
                this._del_flag = value;
            }
        }

        /// <summary>
        /// Because it is required, tag 1 is always written, even when the id is 0. TwosComplement
        /// sends it as a plain varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="actualExcuteTime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long actualExcuteTime
        {
            get
            {
                return this._actualExcuteTime;
            }
            set
            {
                this._actualExcuteTime = value;
            }
        }

        /// <summary>
        /// Tag 0xbe is 190. It is optional and omitted when 0.
        /// </summary>
        [ProtoMember(0xbe, IsRequired=false, Name="lastupdated_time_long", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long lastupdated_time_long
        {
            get
            {
                return this._lastupdated_time_long;
            }
            set
            {
                this._lastupdated_time_long = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="sameJobClassId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sameJobClassId
        {
            get
            {
                return this._sameJobClassId;
            }
            set
            {
                this._sameJobClassId = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="scheduleJobClass", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string scheduleJobClass
        {
            get
            {
                return this._scheduleJobClass;
            }
            set
            {
                this._scheduleJobClass = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="isSuccess", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int isSuccess
        {
            get
            {
                return this._isSuccess;
            }
            set
            {
                this._isSuccess = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="jobParam", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string jobParam
        {
            get
            {
                return this._jobParam;
            }
            set
            {
                this._jobParam = value;
            }
        }

        /// <summary>
        /// Tag 2. Zone 0 equals the default, so it is not written and reads back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int zoneId
        {
            get
            {
                return this._zoneId;
            }
            set
            {
                this._zoneId = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="planExcuteTime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long planExcuteTime
        {
            get
            {
                return this._planExcuteTime;
            }
            set
            {
                this._planExcuteTime = value;
            }
        }
    }
}
