/*
 * Concrete show parameter for the webview test scene; its logic scene calls showSceneInternal only
 * for this type.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 逻辑场景展示参数组装对象实现(编辑器工具静态网页内嵌入unity3d的webview工具测试场景)
	/// </summary>
	public class EditorToolWebviewTestLogicSceneShowParam : AbstractEditorToolWebviewTestLogicSceneShowParam
	{
		
		
		public EditorToolWebviewTestLogicSceneShowParam()
		{
		}
		
		
	}
}
