/*
 * Carries one page of crystal event records: the wrapped list, plus a total count, page size and
 * page number as plain ints. Every member is marked IsRequired and none has a DefaultValue, so the
 * three ints are written even when they are 0. The nested array is serialized as an embedded
 * message holding its own list and timestamps.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[Serializable, ProtoContract(Name=@"TlegionArmygroupcrystallucleus4ProtoDataPage")]
	public partial class TlegionArmygroupcrystallucleus4ProtoDataPage : IExtensible
	{
		    
        /// <summary>
        /// This field is null until it is assigned, because the constructor does not create it.
        /// Callers must set it, or check it for null before reading its items.
        /// </summary>
        private TlegionArmygroupcrystallucleus4ProtoArray _tlegionArmygroupcrystallucleusArray;
        /// <summary>
        /// These three ints have no initializer, so they start at 0 and, being required, are sent
        /// as 0 unless set.
        /// </summary>
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
    		
        private IExtension extensionObject;
        
		public TlegionArmygroupcrystallucleus4ProtoDataPage() {}


		[ProtoMember(1, IsRequired = true, Name=@"tlegionArmygroupcrystallucleusArray", DataFormat = DataFormat.Default)]
        public TlegionArmygroupcrystallucleus4ProtoArray tlegionArmygroupcrystallucleusArray
        {
            
            get { return _tlegionArmygroupcrystallucleusArray; }
            set { _tlegionArmygroupcrystallucleusArray = value; }
        }


		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            
            get { return _totalCount; }
            set { _totalCount = value; }
        }


		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            
            get { return _pageSize; }
            set { _pageSize = value; }
        }


		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            
            get { return _pageNo; }
            set { _pageNo = value; }
        }

		/// <summary>
		/// Same extension handling as the wrapped types: unknown fields are kept in the lazily
		/// created extension object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
}
