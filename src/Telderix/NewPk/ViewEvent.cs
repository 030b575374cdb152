/*
 * Abstract base with no members, extended by the PK view event types.
 */
namespace Telderix.NewPk
{
    public abstract class ViewEvent 
    {
        protected ViewEvent()
        {
        }
    }
}
