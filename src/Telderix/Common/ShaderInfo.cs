/*
 * Pairs a Unity shader reference with a name string.
 */
namespace Telderix.Common
{
    public class ShaderInfo
    {
        public UnityEngine.Shader shader;

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string name = string.Empty;
    }
} 
