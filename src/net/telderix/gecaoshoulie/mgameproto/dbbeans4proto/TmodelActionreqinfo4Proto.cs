/*
 * Defines three nested protobuf-net contracts: a flat record of one model's floats, strings and
 * integer flags; a list of those records with two timestamp fields; and a page that wraps one such
 * list with required total, size and number fields. Decoding starts at whichever outer type the
 * caller names. protobuf-net builds each object with its parameterless constructor and assigns
 * every field it finds on the wire through the property setters. For the list it fills the
 * existing readonly collection through the getter. Fields absent from the data keep their
 * initializer values, and no code here validates or links the values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The contract name sets the message name protobuf-net uses for this type, for example when it
    /// generates a schema, so renaming the C# class alone does not change that name. Only the
    /// numbers in the ProtoMember attributes below appear in the binary data, and the reader
    /// matches every field by number. Changing a number or a DataFormat makes old data decode into
    /// the wrong member, or fail to decode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmodelActionreqinfo4Proto")]
    public class TmodelActionreqinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to create the instance before it assigns
        /// decoded fields. No member is set here, so every field starts from its own initializer:
        /// empty string for most strings, null for modelName, and zero for every number.
        /// </summary>
        public TmodelActionreqinfo4Proto() {}
        
        /// <summary>
        /// This is the only string in the record without an empty-string initializer, so a new
        /// instance, or one decoded from data that lacks field 2, holds null here rather than "".
        /// Code that reads modelName should allow for null.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// IsRequired = true makes the writer emit field 2 even when its value equals a default,
        /// unlike the optional members below. Its wire key is (2 &lt;&lt; 3) | 2 = 18, a single
        /// byte, because field numbers up to 15 fit into one key byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        /// <summary>
        /// The initializer matches the DefaultValue("") below. An empty title is therefore left off
        /// the wire when writing, and a missing field 3 reads back as "", so the two sides agree.
        /// </summary>
        private string _modelTitle = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"modelTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelTitle
        {
            get { return _modelTitle; }
            set { _modelTitle = value; }
        }
        /// <summary>
        /// FixedSize stores this float as four raw little-endian bytes (wire type 5) and not as a
        /// varint. The key for field 4 is (4 &lt;&lt; 3) | 5 = 37. With DefaultValue(0), a value of
        /// exactly 0 is omitted and reads back as 0, so the data cannot tell "unset" from "zero".
        /// The same rule holds for every float member in this class.
        /// </summary>
        private float _modelJiankuan;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"modelJiankuan", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelJiankuan
        {
            get { return _modelJiankuan; }
            set { _modelJiankuan = value; }
        }
        private float _modelHeight;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"modelHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelHeight
        {
            get { return _modelHeight; }
            set { _modelHeight = value; }
        }
        /// <summary>
        /// This member and the eleven floats after it, fields 6 to 14, follow the pattern above and
        /// hold plain numbers with no range check. Negative values, NaN and infinities pass through
        /// unchanged. Only exact 0 (and -0, which compares equal to it) is treated as the default
        /// and left unwritten.
        /// </summary>
        private float _shanghaiheLength;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shanghaiheLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shanghaiheLength
        {
            get { return _shanghaiheLength; }
            set { _shanghaiheLength = value; }
        }
        private float _shanghaiheWidth;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shanghaiheWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shanghaiheWidth
        {
            get { return _shanghaiheWidth; }
            set { _shanghaiheWidth = value; }
        }
        private float _shanghaizhongxinx;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shanghaizhongxinx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shanghaizhongxinx
        {
            get { return _shanghaizhongxinx; }
            set { _shanghaizhongxinx = value; }
        }
        private float _shanghaizhongxinz;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shanghaizhongxinz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shanghaizhongxinz
        {
            get { return _shanghaizhongxinz; }
            set { _shanghaizhongxinz = value; }
        }
        private float _yidongheLength;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"yidongheLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yidongheLength
        {
            get { return _yidongheLength; }
            set { _yidongheLength = value; }
        }
        private float _yidongheWidth;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"yidongheWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yidongheWidth
        {
            get { return _yidongheWidth; }
            set { _yidongheWidth = value; }
        }
        private float _yidongzhongxinx;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"yidongzhongxinx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yidongzhongxinx
        {
            get { return _yidongzhongxinx; }
            set { _yidongzhongxinx = value; }
        }
        private float _yidongzhongxinz;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"yidongzhongxinz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yidongzhongxinz
        {
            get { return _yidongzhongxinz; }
            set { _yidongzhongxinz = value; }
        }
        /// <summary>
        /// Field 14 has the same encoding as the floats above. Nothing in this class multiplies or
        /// applies it, so its effect is fixed by the code that reads the property.
        /// </summary>
        private float _shanghaihefangdaxishu;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"shanghaihefangdaxishu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float shanghaihefangdaxishu
        {
            get { return _shanghaihefangdaxishu; }
            set { _shanghaihefangdaxishu = value; }
        }
        /// <summary>
        /// From here on most strings, along with the clip-name fields from 21 onward, start as ""
        /// and carry DefaultValue(""), so empty text is never written and absent text decodes as
        /// "". A null assigned by a caller is also skipped by the writer, but the property then
        /// holds null until the next decode.
        /// </summary>
        private string _aniType = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"aniType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string aniType
        {
            get { return _aniType; }
            set { _aniType = value; }
        }
        private string _aniRootnode = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"aniRootnode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string aniRootnode
        {
            get { return _aniRootnode; }
            set { _aniRootnode = value; }
        }
        private string _modelDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"modelDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelDesc
        {
            get { return _modelDesc; }
            set { _modelDesc = value; }
        }
        /// <summary>
        /// The field number jumps from 17 to 20. Numbers 18 and 19 have no member in this class, so
        /// values arriving under them are kept in the extension store at the end of the class and
        /// are not exposed as properties.
        /// </summary>
        private string _modelCmt = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"modelCmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelCmt
        {
            get { return _modelCmt; }
            set { _modelCmt = value; }
        }
        /// <summary>
        /// Fields 21 and up use keys of two bytes, because any field number above 15 needs a second
        /// varint byte in the key. For field 21 with wire type 2, the key is (21 &lt;&lt; 3) | 2 =
        /// 170, which takes two bytes.
        /// </summary>
        private string _walk = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"walk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string walk
        {
            get { return _walk; }
            set { _walk = value; }
        }
        private string _run = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"run", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string run
        {
            get { return _run; }
            set { _run = value; }
        }
        private string _attack01 = string.Empty;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attack01", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack01
        {
            get { return _attack01; }
            set { _attack01 = value; }
        }
        /// <summary>
        /// Each attackNN string from 23 to 31 is followed by a float one field number higher, so
        /// attack01 is 23 and attack01Music is 24. The floats use the fixed four-byte encoding and
        /// are left out when they equal 0.
        /// </summary>
        private float _attack01Music;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"attack01Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack01Music
        {
            get { return _attack01Music; }
            set { _attack01Music = value; }
        }
        private string _attack02 = string.Empty;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"attack02", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack02
        {
            get { return _attack02; }
            set { _attack02 = value; }
        }
        private float _attack02Music;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"attack02Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack02Music
        {
            get { return _attack02Music; }
            set { _attack02Music = value; }
        }
        private string _attack03 = string.Empty;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"attack03", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack03
        {
            get { return _attack03; }
            set { _attack03 = value; }
        }
        private float _attack03Music;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"attack03Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack03Music
        {
            get { return _attack03Music; }
            set { _attack03Music = value; }
        }
        private string _attack04 = string.Empty;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"attack04", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack04
        {
            get { return _attack04; }
            set { _attack04 = value; }
        }
        private float _attack04Music;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"attack04Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack04Music
        {
            get { return _attack04Music; }
            set { _attack04Music = value; }
        }
        private string _attack05 = string.Empty;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"attack05", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack05
        {
            get { return _attack05; }
            set { _attack05 = value; }
        }
        private float _attack05Music;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"attack05Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack05Music
        {
            get { return _attack05Music; }
            set { _attack05Music = value; }
        }
        /// <summary>
        /// Field 33 has no float partner; the next field, 34, is another string. The alternating
        /// string/float layout of fields 23 to 32 therefore ends here.
        /// </summary>
        private string _attack06 = string.Empty;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"attack06", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attack06
        {
            get { return _attack06; }
            set { _attack06 = value; }
        }
        /// <summary>
        /// Fields 34 and 35 are two more empty-by-default strings, after which the
        /// skillNN/skillNNMusic pairs resume the alternating layout at 36.
        /// </summary>
        private string _dengchangzhanshi = string.Empty;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"dengchangzhanshi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dengchangzhanshi
        {
            get { return _dengchangzhanshi; }
            set { _dengchangzhanshi = value; }
        }
        private string _idle = string.Empty;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"idle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string idle
        {
            get { return _idle; }
            set { _idle = value; }
        }
        /// <summary>
        /// Fields 36 to 45 pair each skillNN string with the float one number above it, in the same
        /// way as the attack pairs. None of the pairs are tied together in code, so setting a clip
        /// name never changes its float, and the reverse also holds.
        /// </summary>
        private string _skill01 = string.Empty;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"skill01", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill01
        {
            get { return _skill01; }
            set { _skill01 = value; }
        }
        private float _skill01Music;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"skill01Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skill01Music
        {
            get { return _skill01Music; }
            set { _skill01Music = value; }
        }
        private string _skill02 = string.Empty;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"skill02", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill02
        {
            get { return _skill02; }
            set { _skill02 = value; }
        }
        private float _skill02Music;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"skill02Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skill02Music
        {
            get { return _skill02Music; }
            set { _skill02Music = value; }
        }
        private string _skill03 = string.Empty;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"skill03", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill03
        {
            get { return _skill03; }
            set { _skill03 = value; }
        }
        private float _skill03Music;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"skill03Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skill03Music
        {
            get { return _skill03Music; }
            set { _skill03Music = value; }
        }
        private string _skill04 = string.Empty;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"skill04", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill04
        {
            get { return _skill04; }
            set { _skill04 = value; }
        }
        private float _skill04Music;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"skill04Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skill04Music
        {
            get { return _skill04Music; }
            set { _skill04Music = value; }
        }
        private string _skill05 = string.Empty;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"skill05", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill05
        {
            get { return _skill05; }
            set { _skill05 = value; }
        }
        private float _skill05Music;
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"skill05Music", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skill05Music
        {
            get { return _skill05Music; }
            set { _skill05Music = value; }
        }
        /// <summary>
        /// Fields 46 to 59 are a run of strings. Fields 48 and 50 are the only floats in the run,
        /// and each follows the string one number below it.
        /// </summary>
        private string _fangun = string.Empty;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"fangun", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fangun
        {
            get { return _fangun; }
            set { _fangun = value; }
        }
        private string _qingshouji = string.Empty;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"qingshouji", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string qingshouji
        {
            get { return _qingshouji; }
            set { _qingshouji = value; }
        }
        private float _qingshoujiMusic;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"qingshoujiMusic", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float qingshoujiMusic
        {
            get { return _qingshoujiMusic; }
            set { _qingshoujiMusic = value; }
        }
        private string _zhongshouji = string.Empty;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"zhongshouji", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string zhongshouji
        {
            get { return _zhongshouji; }
            set { _zhongshouji = value; }
        }
        private float _zhongshoujiMusic;
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"zhongshoujiMusic", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float zhongshoujiMusic
        {
            get { return _zhongshoujiMusic; }
            set { _zhongshoujiMusic = value; }
        }
        private string _beijifei = string.Empty;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"beijifei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string beijifei
        {
            get { return _beijifei; }
            set { _beijifei = value; }
        }
        private string _beijitui = string.Empty;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"beijitui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string beijitui
        {
            get { return _beijitui; }
            set { _beijitui = value; }
        }
        private string _xuanyun = string.Empty;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"xuanyun", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xuanyun
        {
            get { return _xuanyun; }
            set { _xuanyun = value; }
        }
        private string _xuruo = string.Empty;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"xuruo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xuruo
        {
            get { return _xuruo; }
            set { _xuruo = value; }
        }
        private string _dead = string.Empty;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        private string _shengliqingzhu = string.Empty;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"shengliqingzhu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shengliqingzhu
        {
            get { return _shengliqingzhu; }
            set { _shengliqingzhu = value; }
        }
        private string _beijidao = string.Empty;
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"beijidao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string beijidao
        {
            get { return _beijidao; }
            set { _beijidao = value; }
        }
        private string _fukongyingzhi = string.Empty;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"fukongyingzhi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fukongyingzhi
        {
            get { return _fukongyingzhi; }
            set { _fukongyingzhi = value; }
        }
        private string _fukong = string.Empty;
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"fukong", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fukong
        {
            get { return _fukong; }
            set { _fukong = value; }
        }
        /// <summary>
        /// The numbering skips 60 and 61 and later 64. Those numbers, like any other number without
        /// a member here, end up in the extension store when they appear in data.
        /// </summary>
        private string _skill0101 = string.Empty;
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"skill0101", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill0101
        {
            get { return _skill0101; }
            set { _skill0101 = value; }
        }
        private string _skill0102 = string.Empty;
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"skill0102", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill0102
        {
            get { return _skill0102; }
            set { _skill0102 = value; }
        }
        /// <summary>
        /// Fields 65 to 67 are consecutive. After 67 the next member is 139, so every number from
        /// 68 to 138 has no property in this class.
        /// </summary>
        private string _skill0201 = string.Empty;
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"skill0201", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill0201
        {
            get { return _skill0201; }
            set { _skill0201 = value; }
        }
        private string _skill0202 = string.Empty;
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"skill0202", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill0202
        {
            get { return _skill0202; }
            set { _skill0202 = value; }
        }
        private string _skill0203 = string.Empty;
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"skill0203", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill0203
        {
            get { return _skill0203; }
            set { _skill0203 = value; }
        }
        /// <summary>
        /// Field 139 shows the two-byte key cost: (139 &lt;&lt; 3) | 5 = 1117, which encodes as the
        /// varint bytes 0xDD 0x08, followed by four bytes of float. A value of 0 writes none of
        /// these six bytes.
        /// </summary>
        private float _initialSoundVolume;
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"initialSoundVolume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float initialSoundVolume
        {
            get { return _initialSoundVolume; }
            set { _initialSoundVolume = value; }
        }
        /// <summary>
        /// TwosComplement writes this int as a plain varint. Zero is omitted, values 0 to 127 take
        /// one byte, and any negative value is sign-extended to 64 bits and takes ten bytes. The
        /// class never checks these integer fields, so any int round-trips, including values other
        /// than 0 and 1.
        /// </summary>
        private int _supportGpuskin;
        [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"supportGpuskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int supportGpuskin
        {
            get { return _supportGpuskin; }
            set { _supportGpuskin = value; }
        }
        private int _preloadGpuskin;
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"preloadGpuskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int preloadGpuskin
        {
            get { return _preloadGpuskin; }
            set { _preloadGpuskin = value; }
        }
        /// <summary>
        /// Fields 140 to 142 share the same int encoding and default of 0. When the field is absent
        /// the property reads as 0, the same as an explicit 0.
        /// </summary>
        private int _supportOptimizego;
        [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"supportOptimizego", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int supportOptimizego
        {
            get { return _supportOptimizego; }
            set { _supportOptimizego = value; }
        }
        /// <summary>
        /// Fields 143 to 155 are fixed-size floats again. Each is written only when it is not
        /// exactly 0 and is left unchanged by this class.
        /// </summary>
        private float _modelSize;
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"modelSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelSize
        {
            get { return _modelSize; }
            set { _modelSize = value; }
        }
        private float _xPianyi;
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"xPianyi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float xPianyi
        {
            get { return _xPianyi; }
            set { _xPianyi = value; }
        }
        private float _yPianyi;
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"yPianyi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yPianyi
        {
            get { return _yPianyi; }
            set { _yPianyi = value; }
        }
        private float _zPianyi;
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"zPianyi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float zPianyi
        {
            get { return _zPianyi; }
            set { _zPianyi = value; }
        }
        private float _modelGaodu;
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"modelGaodu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelGaodu
        {
            get { return _modelGaodu; }
            set { _modelGaodu = value; }
        }
        /// <summary>
        /// The three rotation floats at 148 to 150 and the set at 153 to 155 are separate fields
        /// with no shared storage. Setting one group never changes the other.
        /// </summary>
        private float _modelrotateXForshow;
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"modelrotateXForshow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotateXForshow
        {
            get { return _modelrotateXForshow; }
            set { _modelrotateXForshow = value; }
        }
        private float _modelrotateYForshow;
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"modelrotateYForshow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotateYForshow
        {
            get { return _modelrotateYForshow; }
            set { _modelrotateYForshow = value; }
        }
        private float _modelrotateZForshow;
        [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"modelrotateZForshow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotateZForshow
        {
            get { return _modelrotateZForshow; }
            set { _modelrotateZForshow = value; }
        }
        private float _modelheightForshow;
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"modelheightForshow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelheightForshow
        {
            get { return _modelheightForshow; }
            set { _modelheightForshow = value; }
        }
        private float _camerasizeForshow;
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"camerasizeForshow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camerasizeForshow
        {
            get { return _camerasizeForshow; }
            set { _camerasizeForshow = value; }
        }
        private float _modelrotatexFight;
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"modelrotatexFight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotatexFight
        {
            get { return _modelrotatexFight; }
            set { _modelrotatexFight = value; }
        }
        private float _modelrotateyFight;
        [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"modelrotateyFight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotateyFight
        {
            get { return _modelrotateyFight; }
            set { _modelrotateyFight = value; }
        }
        private float _modelrotatezFight;
        [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"modelrotatezFight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelrotatezFight
        {
            get { return _modelrotatezFight; }
            set { _modelrotatezFight = value; }
        }
        /// <summary>
        /// Fields 156, 158 and 159 are ints with the same varint encoding and zero default as the
        /// earlier int fields. Field 157 between them is a float.
        /// </summary>
        private int _modelGhostEnable;
        [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"modelGhostEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int modelGhostEnable
        {
            get { return _modelGhostEnable; }
            set { _modelGhostEnable = value; }
        }
        private float _modelShowAngleForUi;
        [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"modelShowAngleForUi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float modelShowAngleForUi
        {
            get { return _modelShowAngleForUi; }
            set { _modelShowAngleForUi = value; }
        }
        private int _isAlphaEnable;
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"isAlphaEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isAlphaEnable
        {
            get { return _isAlphaEnable; }
            set { _isAlphaEnable = value; }
        }
        private int _isCulloff;
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"isCulloff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isCulloff
        {
            get { return _isCulloff; }
            set { _isCulloff = value; }
        }
        /// <summary>
        /// The longs at 189 and 190 are varints as well. Non-negative values take one byte per
        /// seven bits, so a 41-bit value needs six bytes plus the two-byte key. Negative values
        /// take ten bytes, and 0 is not written at all. The class does not interpret these numbers.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Field 191 is the highest number in this record. Like the other ints it defaults to 0,
        /// and nothing here filters records by its value.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// protobuf-net stores every field whose number has no member here in this object, so a
        /// record decoded and re-encoded keeps those unknown fields. The storage is created lazily,
        /// only when createIfMissing is true; otherwise the field stays null and the method returns
        /// null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The member is implemented explicitly, so it is reachable only through the IExtensible
        /// interface. The static helper fills the field through the ref argument, which means
        /// repeated calls share one store per instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// This list contract wraps a repeated field of records with two long fields around it. Nothing
    /// here sorts the items, removes duplicates or ties them to the timestamps.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmodelActionreqinfo4ProtoArray")]
    public class TmodelActionreqinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As in the record class, protobuf-net calls this constructor before decoding. The list is
        /// already allocated by its field initializer, so an empty message yields an empty list and
        /// not null.
        /// </summary>
        public TmodelActionreqinfo4ProtoArray() {}
        
        /// <summary>
        /// Field 1 is a varint long that is omitted when 0, so an empty message and one carrying an
        /// explicit 0 decode the same way.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The field is readonly and the property has no setter, so protobuf-net adds decoded items
        /// to this existing list through the getter. Decoding into an instance that already holds
        /// items therefore appends rather than replaces. Callers change the contents with List
        /// methods and cannot swap in a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TmodelActionreqinfo4Proto> _tmodelActionreqinfoItems = new global::System.Collections.Generic.List<TmodelActionreqinfo4Proto>();
        /// <summary>
        /// The member has no IsRequired and no DefaultValue. An empty list writes nothing, while
        /// each item is written as its own length-prefixed entry under field 2, so the list keeps
        /// its order and any duplicates.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tmodelActionreqinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TmodelActionreqinfo4Proto> tmodelActionreqinfoItems
        {
            get { return _tmodelActionreqinfoItems; }
        }
        
        /// <summary>
        /// Field 8 is distinct from field 1 even though the two names differ by a single letter.
        /// Each one is read and written only under its own number, and neither value is derived
        /// from the other.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// This store works the same way as in the record class: it keeps fields other than 1, 2
        /// and 8 so they can be written again, and it is allocated only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// A page contract holds one optional list plus three required ints. No arithmetic links
    /// totalCount, pageSize and pageNo in this class, so any combination decodes as it is,
    /// including zero or negative values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TmodelActionreqinfo4ProtoDataPage")]
    public class TmodelActionreqinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor leaves the nested list null and all three counters at 0 until decoding
        /// assigns them.
        /// </summary>
        public TmodelActionreqinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Unlike the list inside the array class, this reference starts as null and has a setter.
        /// A page decoded without field 1 therefore exposes null here, not an empty array, and
        /// readers must check for it before reaching the items.
        /// </summary>
        private TmodelActionreqinfo4ProtoArray _tmodelActionreqinfoArray;
        /// <summary>
        /// DefaultValue(null) matches the initial null, so a null array is left out of the output.
        /// A non-null array is written as a nested length-prefixed message even when its list is
        /// empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelActionreqinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TmodelActionreqinfo4ProtoArray tmodelActionreqinfoArray
        {
            get { return _tmodelActionreqinfoArray; }
            set { _tmodelActionreqinfoArray = value; }
        }
        /// <summary>
        /// IsRequired = true means field 2 is always emitted, so a value of 0 still costs two bytes
        /// on the wire: a one-byte key, (2 &lt;&lt; 3) | 0 = 16, followed by a one-byte varint 0.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// This field is required like totalCount and is always written. It has the key (3 &lt;&lt;
        /// 3) | 0 = 24, which also fits in one byte.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// This is the third required int, with the key (4 &lt;&lt; 3) | 0 = 32. Whether page
        /// numbers start at 0 or 1 is not fixed here; the class stores whatever value it is given.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// The extension store holds fields numbered other than 1 to 4 so that a decoded page
        /// re-encodes without losing them. It is created only on a call with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
