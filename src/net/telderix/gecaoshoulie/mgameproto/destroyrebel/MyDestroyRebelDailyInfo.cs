/*
 * Holds a single optional counter, spendTimes, on tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// The player's rebel hunt for the day: how many times the paid refresh was used.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MyDestroyRebelDailyInfo")]
    public class MyDestroyRebelDailyInfo : global::ProtoBuf.IExtensible
    {
        public MyDestroyRebelDailyInfo() {}
        
        private int _spendTimes = default(int);
        /// <summary>
        /// A count of 0 is not written, so a fresh info message is empty. A count of 3 is written
        /// as two bytes: the key 0x08 and the value 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spendTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spendTimes
        {
            get { return _spendTimes; }
            set { _spendTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
