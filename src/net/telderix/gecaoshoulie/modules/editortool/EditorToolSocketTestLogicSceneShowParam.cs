/*
 * Concrete show parameter for the socket test scene; its logic scene calls showSceneInternal only
 * for this type.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 逻辑场景展示参数组装对象实现(编辑器工具客户端与服务端通讯测试场景)
	/// </summary>
	public class EditorToolSocketTestLogicSceneShowParam : AbstractEditorToolSocketTestLogicSceneShowParam
	{
		
		
		public EditorToolSocketTestLogicSceneShowParam()
		{
		}
		
		
	}
}
