/*
 * Main assistant red point, read straight from RedPointUtility.
 */
namespace Telderix.UI.RedPoint
{
    public class AssistantMainRedPoint : UIRedPoint
    {
        protected override bool Verify()
        {
           return RedPointUtility.CheckIfAssistantMainRedPoint();
        }
    }
}
