/*
 * Carries one page of query results as a protobuf-net message: the wrapped array of records plus
 * the total count, page size and page number. All four members are marked required, so
 * protobuf-net writes each of them even when 0. The class does no arithmetic linking the counts to
 * the list length.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 总数据信息
    /// </summary>
    [Serializable, ProtoContract(Name = @"TblfightNpcinfo4ProtoDataPage")]
    public class TblfightNpcinfo4ProtoDataPage : IExtensible
    {
		
		/**
         * 数据数组
         */
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightNpcinfo4ProtoArray _tblfightNpcinfoArray;
       /// <summary>
       /// This field has no initializer, so it stays null until it is assigned or filled from tag
       /// 1. Code reading a page cannot assume the array is present.
       /// </summary>
       [ProtoMember(1, IsRequired = true, Name = @"tblfightNpcinfoArray", DataFormat = DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightNpcinfo4ProtoArray tblfightNpcinfoArray
        {
            get { return _tblfightNpcinfoArray; }
            set { _tblfightNpcinfoArray = value; }
        }
		
		/**
         * 查询总数据量
         */
        private int _totalCount;
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
		
		/**
         * 每页大小
         */
        private int _pageSize;
        /// <summary>
        /// These are plain stored ints. Nothing here checks pageSize or pageNo for zero or negative
        /// values, and both are still written when 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
		
		/**
         * 页码
         */
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
	    #region IExtensible		
	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }		
	    #endregion		
	}
}
