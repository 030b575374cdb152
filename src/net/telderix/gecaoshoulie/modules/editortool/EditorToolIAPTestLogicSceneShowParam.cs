/*
 * Concrete show parameter for the IAP test scene; its logic scene calls showSceneInternal only for
 * this type.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 逻辑场景展示参数组装对象实现(编辑器工具IAP测试场景)
	/// </summary>
	public class EditorToolIAPTestLogicSceneShowParam : AbstractEditorToolIAPTestLogicSceneShowParam
	{
		
		
		public EditorToolIAPTestLogicSceneShowParam()
		{
		}
		
		
	}
}
