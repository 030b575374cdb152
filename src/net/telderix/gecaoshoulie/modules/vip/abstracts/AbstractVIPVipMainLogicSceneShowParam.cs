/*
 * Empty base that places VIPVipMainLogicSceneShowParam under LogicSceneShowParam. Its protected
 * constructor permits instances only through subclasses.
 */
namespace net.telderix.gecaoshoulie.modules.vip.abstracts
{
///
///该类为名称为<see cref="VIPVipMainLogicScene"/>类的
///显示参数类，不应被其他任何类引用；由自动生成工具生成
///
/// <status>自动生成不可修改的内容</status>
public abstract class AbstractVIPVipMainLogicSceneShowParam : net.telderix.common.LogicSceneShowParam
{
    protected AbstractVIPVipMainLogicSceneShowParam()
    {

    }
}
}
