/*
 * Abstract serializable base for scene show requests; each subclass inherits one ResPreLoadInfo,
 * created empty at construction.
 */
namespace net.telderix.common
{
    /// <summary>
    /// 自定义加载方式信息
    /// 用于某些游戏需要独特游戏加载流程实现的场景；
    /// 用法ResPreLoadInfo型变量名后缀为Res时标记是需要通过资源加载方式预加载，否者直接预置在snAllGameObjects里。
    /// </summary>
	[System.Serializable]
	public abstract class LogicSceneShowParam
	{
		public ResPreLoadInfo m_ResPreLoadInfo = new ResPreLoadInfo ();
	}
}
