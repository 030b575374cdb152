/*
 * Wraps a list of crystal event records with two update timestamps for exchange with the server.
 * The item list has no setter, so protobuf-net appends each incoming tag-2 embedded message to the
 * existing list. Both timestamps are skipped on the wire while they stay 0.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[Serializable, ProtoContract(Name=@"TlegionArmygroupcrystallucleus4ProtoArray")]
	public partial class TlegionArmygroupcrystallucleus4ProtoArray : IExtensible
	{
		    
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields on the wire.
        /// Setting one leaves the other unchanged.
        /// </summary>
        private long  _lastUpdateTime = default(long);
        /// <summary>
        /// Read-only and always present, so the getter never returns null. Deserializing twice into
        /// one instance doubles the items.
        /// </summary>
        private readonly List<TlegionArmygroupcrystallucleus4Proto> _tlegionArmygroupcrystallucleusItems = new List<TlegionArmygroupcrystallucleus4Proto>();
        private long  _lastUpdatedTime = default(long);
    		
        private IExtension extensionObject;
        
		public TlegionArmygroupcrystallucleus4ProtoArray() {}


		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

		[ProtoMember(2, Name=@"tlegionArmygroupcrystallucleusItems", DataFormat = DataFormat.Default)]
        public List<TlegionArmygroupcrystallucleus4Proto> tlegionArmygroupcrystallucleusItems
        {
            get { return _tlegionArmygroupcrystallucleusItems; }
        }
  

		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }


		/// <summary>
		/// Unknown tags read from a message are kept here so they survive being written back.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
}
