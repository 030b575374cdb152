/*
 * Empty base type for effect preview tool show parameters; it adds nothing to LogicSceneShowParam
 * beyond giving the concrete class a module-specific parent.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.usecase;

namespace net.telderix.gecaoshoulie.modules.editortool.abstracts
{
	/// <summary>
	/// 逻辑场景展示参数组装对象抽象父类(编辑器工具特效预览工具场景)
	/// </summary>
	public abstract class AbstractEditorToolEffectPreviewToolLogicSceneShowParam : LogicSceneShowParam
	{
		
		
		protected AbstractEditorToolEffectPreviewToolLogicSceneShowParam()
		{
		}
		
		
	}
}
