/*
 * A coroutine yield that waits a span of unscaled real time, unaffected by Time.timeScale. The
 * deadline is fixed when the object is constructed, not when it is yielded.
 */
namespace UnityEngine
{
    public class CaltariaWaitForSecondsRealtime : CustomYieldInstruction
    {
        float waitTime;

        public CaltariaWaitForSecondsRealtime(float time)
        {
            waitTime = time + Time.realtimeSinceStartup;
        }

        public override bool keepWaiting
        {
            get{
                return Time.realtimeSinceStartup < waitTime;
            }
        }
    }
}
