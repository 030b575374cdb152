/*
 * Base for steps driven by CommandQueue: Start runs once when the command is dequeued, then Run is
 * called every update until it returns CommandState.Finished, and End runs once.
 */
namespace Telderix.Common
{
   public abstract class Command
    {
        protected Command()
        {
        }

        public void Start()
        {
            OnStart();
        }
        
        public CommandState Run()
        {
            return OnRun();
        }
        
        public void End()
        {
            OnEnd();
        }

        protected abstract CommandState OnRun();

        protected virtual void OnStart()
        {
        }

        protected virtual void OnEnd()
        {
        }
    }
}
