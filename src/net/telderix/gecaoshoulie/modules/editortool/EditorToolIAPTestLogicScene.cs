using net.telderix.common;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;

namespace net.telderix.gecaoshoulie.modules.editortool
{
	/// <summary>
	/// 逻辑场景抽象实现(编辑器工具IAP测试场景)
	/// </summary>
	public class EditorToolIAPTestLogicScene : AbstractEditorToolIAPTestLogicScene
	{
		
		
		public EditorToolIAPTestLogicScene()
		{
		}
		
		
		/// <summary>
		/// 加载资源(入口主方法)
		/// </summary>
		public void loadUnityRes()
		{
			if (BLDebug.isLogEnabled)
				BLDebug.Log(this + ".loadUnityRes");
		}
		
		/// <summary>
		/// 展示逻辑场景核心逻辑方法(供子类重载)
		/// </summary>
		/// <param name="showParam"> 展示时使用的参数 </param>
		public override LogicSceneShowResult showSceneInternal(EditorToolIAPTestLogicSceneShowParam showParam)
		{
			if (BLDebug.isLogEnabled)
				BLDebug.Log(this + ".showSceneInternal|" + showParam);
			
			// A tool scene has nothing to load after its Unity scene: it is done once shown,
			// which lets the game manager close the loading screen.
			this.isSceneLoadDone = true;
			return new LogicSceneShowResult(){showResult = true};
		}
	}
}
