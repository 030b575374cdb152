namespace Telderix.ObjPool


{
    /// <summary>
    /// 资源池的类型
    /// </summary>
    public enum PoolType
    {
        /// <summary>
        /// AB包里得到的资源
        /// </summary>
        ab =1,

        /// <summary>
        /// 从Resource文件夹里面得到的
        /// </summary>
        res= 2,

    }
}
