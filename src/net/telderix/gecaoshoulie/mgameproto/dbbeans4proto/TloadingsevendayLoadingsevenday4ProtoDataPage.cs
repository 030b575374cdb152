/*
 * Wraps one list message with paging figures so a page of reward entries travels as a single
 * protobuf-net message. The list sits under tag 1 and the counts under tags 2 to 4.
 */
using ProtoBuf;
using System;
			
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TloadingsevendayLoadingsevenday4ProtoDataPage")]
    public class TloadingsevendayLoadingsevenday4ProtoDataPage : IExtensible
    {

  		  /// <summary>
  		  /// No initializer, so this stays null until set or until tag 1 is read; protobuf-net
  		  /// writes nothing for it while null.
  		  /// </summary>
  		  private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4ProtoArray _tloadingsevendayLoadingsevendayArray;
		[ProtoMember(1, Name = @"tloadingsevendayLoadingsevendayArray", DataFormat = DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4ProtoArray tloadingsevendayLoadingsevendayArray
		{
			get { return _tloadingsevendayLoadingsevendayArray; }
			set { _tloadingsevendayLoadingsevendayArray = value; }
		}
  		  private int _totalCount;
		/// <summary>
		/// Tags 2 to 4 are required, so all three go on the wire even when 0; a fresh page sends
		/// totalCount, pageSize and pageNo all as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
  		  private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
  		  private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

        /// <summary>
        /// Holds fields with tags this class doesn't know so that rewriting a decoded page keeps
        /// them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
