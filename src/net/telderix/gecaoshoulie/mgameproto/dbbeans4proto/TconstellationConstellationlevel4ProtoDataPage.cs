/*
 * Describes one page of row results as a protobuf-net message: the row container from the array
 * contract plus three int counters. Every member is marked IsRequired, so protobuf-net writes each
 * counter even when it is 0. Nothing here checks that pageSize, pageNo and totalCount agree with
 * the number of items in the container.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		[ProtoContract(Name = @"TconstellationConstellationlevel4ProtoDataPage")]
  [global::System.Serializable]
			public class TconstellationConstellationlevel4ProtoDataPage : IExtensible
		{
			/// <summary>
			/// Has no initializer, so this reference is null until a caller assigns a container;
			/// the page never creates one itself.
			/// </summary>
			private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationlevel4ProtoArray _tconstellationConstellationlevelArray;
			private int _totalCount;
			private int _pageSize;
			private int _pageNo;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tconstellationConstellationlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationlevel4ProtoArray tconstellationConstellationlevelArray
			{
			get { return _tconstellationConstellationlevelArray; }
			set { _tconstellationConstellationlevelArray = value; }
			}
				/// <summary>
				/// Stored exactly as given. With IsRequired set and no DefaultValue, a value of 0
				/// still costs its tag byte plus one value byte.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalCount
			{
			get { return _totalCount; }
			set { _totalCount = value; }
			}
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pageSize
			{
			get { return _pageSize; }
			set { _pageSize = value; }
			}
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pageNo
			{
			get { return _pageNo; }
			set { _pageNo = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

}
