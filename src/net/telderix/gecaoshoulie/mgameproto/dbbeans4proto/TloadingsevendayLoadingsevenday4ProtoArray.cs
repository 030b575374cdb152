/*
 * Groups reward entries into one protobuf-net message with two long timestamps. The list is filled
 * in place, never replaced, whether by callers or by deserialization.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;
			
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  
    [Serializable, ProtoContract(Name = @"TloadingsevendayLoadingsevenday4ProtoArray")]
    public class TloadingsevendayLoadingsevenday4ProtoArray : IExtensible
    {

  		  private long _lastUpdateTime;
		/// <summary>
		/// Tags 1 and 8 are separate longs with near-identical names; each is left off the wire
		/// while 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
  		  /// <summary>
  		  /// Readonly and created up front, so the list is never null; with no setter, protobuf-net
  		  /// adds decoded entries into this same instance.
  		  /// </summary>
  		  private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto> _tloadingsevendayLoadingsevendayItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto>();
		/// <summary>
		/// Repeated tag 7 writes each entry as its own length-prefixed sub-message in list order;
		/// an empty list writes nothing.
		/// </summary>
		[ProtoMember(7, Name = @"tloadingsevendayLoadingsevendayItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto> tloadingsevendayLoadingsevendayItems
		{
			get { return _tloadingsevendayLoadingsevendayItems; }
		}
  
		  private long _lastUpdatedTime;
		[ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
