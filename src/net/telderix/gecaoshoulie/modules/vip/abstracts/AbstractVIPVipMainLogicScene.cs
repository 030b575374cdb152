/*
 * Base for the VIP main logic scene. It holds the UI root window and two load flags, names the
 * Unity scene and the UI prefab folder, and routes showScene to the typed showSceneInternal. On
 * hide it destroys the UI window.
 */
using UnityEngine;
namespace net.telderix.gecaoshoulie.modules.vip.abstracts
{
///
///该类为名称为<see cref="VIPVipMainLogicScene"/>类的
///抽象类，不应被其他任何类引用；由自动生成工具生成
///
/// <status>自动生成不可修改的内容</status>
public abstract class AbstractVIPVipMainLogicScene : net.telderix.common.LogicScene
{
	/**
	 * 场景对应的类UI根节点,但实际上该根节点是一个Window不是统一的UIRoot
	 */
	protected UnityEngine.GameObject uiRootWindow;

	/**
	 * 是否场景的内部所需资源有没加载完成
	 */
	protected bool isSceneLoadDone = false;

	/**
	 * 是否场景需要显示的最基本界面加载完成
	 */
	protected bool isSceneReady4UI = false;


	protected AbstractVIPVipMainLogicScene()
	{

	}

	/**
    * 检查场景是否加载完毕
    */
	public bool IsSceneLoadDone()
	{
		return this.isSceneLoadDone;
	}
	/**
     * 检查场景是否准备完毕
     */
	public bool IsSceneReady4UI()
	{
		return this.isSceneReady4UI;
	}
    public string getUnitySceneName()
    {
        return "Main_Scene";
    }
    public string getUnityUIPrefabDir()
    {
        return "forClient/ui/vip/";
    }
    
    
    
    /// <summary>
    /// Non-virtual, so a subclass that hides it with new is bypassed whenever the call goes through
    /// this type.
    /// </summary>
    public void loadUnityRes() 
    {
    	BLDebug.Log(this + ".loadUnityRes");
    }
    
    
    public net.telderix.common.LogicSceneShowResult showScene(net.telderix.common.LogicSceneShowParam showParam)
    {
        BLDebug.Log(this + ".showScene|" + showParam);
        // A null parameter or any other parameter type returns null rather than a failed result.
        // Only a VIPVipMainLogicSceneShowParam reaches showSceneInternal.
        if (showParam != null && showParam is VIPVipMainLogicSceneShowParam)
        {
            VIPVipMainLogicSceneShowParam showParamSubClass = (VIPVipMainLogicSceneShowParam)showParam; 
            return showSceneInternal(showParamSubClass);
        }
        return null;
    }
    /// <summary>
    /// Returns null unless a subclass overrides it, which VIPVipMainLogicScene does.
    /// </summary>
    public virtual net.telderix.common.LogicSceneShowResult showSceneInternal(VIPVipMainLogicSceneShowParam showParam) 
    {
        return null;
    }
    public virtual void onHideNotify() 
    {
    	BLDebug.Log(this + ".onHideNotify");
    	// With no window assigned, hiding only logs.
    	if (uiRootWindow != null) 
    	{
    	    GameObject.Destroy(uiRootWindow);//不再需要了，直接移除
    	    // Clearing the reference makes a second hide call skip Destroy.
    	    uiRootWindow = null;
        }
    }
}
}
