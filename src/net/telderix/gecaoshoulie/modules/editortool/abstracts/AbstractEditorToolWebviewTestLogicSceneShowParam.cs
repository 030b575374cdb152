/*
 * Declares an empty abstract webview-test show-parameter base without members.
 */
namespace net.telderix.gecaoshoulie.modules.editortool.abstracts
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.editortool;

    public abstract class AbstractEditorToolWebviewTestLogicSceneShowParam : LogicSceneShowParam
    {

    }
}
