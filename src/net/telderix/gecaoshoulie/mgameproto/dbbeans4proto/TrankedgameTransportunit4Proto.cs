/*
 * Holds one transport unit's configuration as a plain settable record that protobuf-net reads and
 * writes: id under tag 1, the position, size, action and curve members under tags 2 to 19, then
 * added_time_long, lastupdated_time_long and del_flag under tags 189 to 191. Lists are
 * created with the object and exposed only for filling, and unknown wire fields are kept in the
 * extension object so they survive a read and a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTransportunit4Proto")]
	public class TrankedgameTransportunit4Proto : global::ProtoBuf.IExtensible{
		/// <summary>
		/// Tag 1 with IsRequired, so protobuf-net writes it even when it is 0. TwosComplement is
		/// plain varint, so ids 0 to 127 take one byte but any negative id takes ten.
		/// </summary>
		private int _id;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name="id")]
		public int id{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Coordinates are stored as X and Z only, and nothing here checks their range or rejects
		/// NaN.
		/// </summary>
		private float _positionX;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"positionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float positionX{
			get { return _positionX; }
			set { _positionX = value; }
		}
		
		private float _positionZ;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"positionZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float positionZ{
			get { return _positionZ; }
			set { _positionZ = value; }
		}
		
		private float _forwardX;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"forwardX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float forwardX{
			get { return _forwardX; }
			set { _forwardX = value; }
		}
		
		private float _forwardZ;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"forwardZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float forwardZ{
			get { return _forwardZ; }
			set { _forwardZ = value; }
		}
		
		private float _tuWidth;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tuWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float tuWidth{
			get { return _tuWidth; }
			set { _tuWidth = value; }
		}
		
		private float _tuLenght;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tuLenght", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float tuLenght{
			get { return _tuLenght; }
			set { _tuLenght = value; }
		}
		
		/// <summary>
		/// Starts as string.Empty rather than null, as do the next two strings. A fresh object
		/// therefore reads back empty text, but the setter accepts null and stores it unchanged.
		/// </summary>
		private string _doorOpenAction = string.Empty;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"doorOpenAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string doorOpenAction{
			get { return _doorOpenAction; }
			set { _doorOpenAction = value; }
		}
		
		private string _doorCloseAction = string.Empty;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"doorCloseAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string doorCloseAction{
			get { return _doorCloseAction; }
			set { _doorCloseAction = value; }
		}
		
		private string _actionName = string.Empty;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"actionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string actionName{
			get { return _actionName; }
			set { _actionName = value; }
		}
		
		private float _animationLength;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"animationLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float animationLength{
			get { return _animationLength; }
			set { _animationLength = value; }
		}
		/// <summary>
		/// Each curve list is readonly and built with the object, so it is never null and always
		/// starts empty. Callers fill it with Add and reset it with Clear, since there is no setter
		/// that could swap in another list.
		/// </summary>
		private readonly List<int> _animationPostionXIntangent = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(12, Name=@"animationPostionXIntangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionXIntangent{
			get { return _animationPostionXIntangent; }
		}
		
		private readonly List<int> _animationPostionXOuttangent = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(13, Name=@"animationPostionXOuttangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionXOuttangent{
			get { return _animationPostionXOuttangent; }
		}
		
		private readonly List<int> _animationPostionXTime = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(14, Name=@"animationPostionXTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionXTime{
			get { return _animationPostionXTime; }
		}
		
		private readonly List<int> _animationPostionXValue = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(15, Name=@"animationPostionXValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionXValue{
			get { return _animationPostionXValue; }
		}
		
		private readonly List<int> _animationPostionZIntangent = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(16, Name=@"animationPostionZIntangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionZIntangent{
			get { return _animationPostionZIntangent; }
		}
		
		private readonly List<int> _animationPostionZOuttangent = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(17, Name=@"animationPostionZOuttangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionZOuttangent{
			get { return _animationPostionZOuttangent; }
		}
		
		private readonly List<int> _animationPostionZTime = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(18, Name=@"animationPostionZTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionZTime{
			get { return _animationPostionZTime; }
		}
		
		private readonly List<int> _animationPostionZValue = new List<int>();
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(19, Name=@"animationPostionZValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> animationPostionZValue{
			get { return _animationPostionZValue; }
		}
		
		/// <summary>
		/// Tags 189 to 191 leave numbers 20 to 188 unused in this contract. Renaming a member is
		/// harmless, but changing a tag number stops data written earlier from mapping back. With
		/// IsRequired false and DefaultValue 0, a value of 0 is not written, and a missing field
		/// reads back as 0.
		/// </summary>
		private long _added_time_long;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="added_time_long")]
		public long added_time_long{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		
		private long _lastupdated_time_long;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastupdated_time_long")]
		public long lastupdated_time_long{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		
		/// <summary>
		/// This is an int rather than a bool, so any value can be stored. By the default rule
		/// above, 0 is left off the wire, and a record without tag 191 reads as 0.
		/// </summary>
		private int _del_flag;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="del_flag")]
		public int del_flag{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		/// <summary>
		/// Extensible.GetExtensionObject creates the extension lazily, and only when
		/// createIfMissing is true. protobuf-net keeps fields it does not recognize here, so
		/// writing the object back preserves them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
