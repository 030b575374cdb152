namespace net.telderix.gecaoshoulie.mgameprotorpc.common {
    using ProtoBuf;
    
    
    /// <summary>
    /// Result code of a request; ERR_SUCCESS (0) is the default that a message leaves off the
    /// wire.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="CommErrorCode")]
    public enum CommErrorCode {
        
        [ProtoBuf.ProtoEnumAttribute(Name="ERR_SUCCESS", Value=0)]
        ERR_SUCCESS = 0,
    }
}
