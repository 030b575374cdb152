/*
 * Editor tool module facade that adds no members; all behaviour comes from
 * AbstractEditorToolGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 模块门面类
	/// </summary>
	public class EditorToolGameModule : AbstractEditorToolGameModule
	{
		
		
		public EditorToolGameModule()
		{
		}
		
		
	}
}
