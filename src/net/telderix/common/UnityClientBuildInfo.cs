namespace net.telderix.common
{
    /// <summary>
    /// Both values are mutable static strings, so any code can overwrite them at runtime.
    /// </summary>
    public class UnityClientBuildInfo
    {
        /// <summary>
        /// 绿军战旗的资源【1到6】
        /// 灰黑罗曼史的资源【11】
        /// 绯色轮回核心资源【21】
        /// </summary>
        public static string buildVersion = "3";
    
        /// <summary>
        /// Y.M.d.h.Min.S
        /// </summary>
        public static string buildDate = "201803301837";
    
    }
}
