/*
 * Concrete show parameter for the effect preview tool scene; its logic scene calls
 * showSceneInternal only for this type.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 逻辑场景展示参数组装对象实现(编辑器工具特效预览工具场景)
	/// </summary>
	public class EditorToolEffectPreviewToolLogicSceneShowParam : AbstractEditorToolEffectPreviewToolLogicSceneShowParam
	{
		
		
		public EditorToolEffectPreviewToolLogicSceneShowParam()
		{
		}
		
		
	}
}
