using Telderix.NewPk.Core;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 物理相关统一配置类
    /// </summary>
    public class ConstUtils
    {

    }
}
