/*
 * Carries one page of odds rows: the nested array message plus totalCount, pageSize and pageNo,
 * encoded by protobuf-net under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtimelimitrecruitOdds4ProtoDataPage")]
	public partial class TtimelimitrecruitOdds4ProtoDataPage : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Starts null and stays null when tag 1 is absent, because protobuf-net builds the nested
        /// message only when it finds it on the wire; readers must check for null before using its
        /// list.
        /// </summary>
        private TtimelimitrecruitOdds4ProtoArray _ttimelimitrecruitOddsArray = null;

        private int _totalCount;
		private int _pageSize;
		private int _pageNo;

        private global::ProtoBuf.IExtension extensionObject;

        public TtimelimitrecruitOdds4ProtoDataPage() { }
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ttimelimitrecruitOddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitOdds4ProtoArray))]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitOdds4ProtoArray ttimelimitrecruitOddsArray
		{
			get { return _ttimelimitrecruitOddsArray; }
			set { _ttimelimitrecruitOddsArray = value; }
		}

        /// <summary>
        /// The three paging counts are required, so each is always written, even as 0, and a page
        /// without rows still reports them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
			get { return _totalCount; }
			set { _totalCount = value; }
		}

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
			get { return _pageSize; }
			set { _pageSize = value; }
		}

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
			get { return _pageNo; }
			set { _pageNo = value; }
		}

        /// <summary>
        /// Keeps fields with unknown tags so they survive being read and written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
