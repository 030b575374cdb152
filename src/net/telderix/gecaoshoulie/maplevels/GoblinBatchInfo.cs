/*
 * Holds editor-set values for one goblin batch, by default sequence 1, an empty title and
 * condition, and start position "_world"; its Start and Update do nothing.
 */
namespace net.telderix.gecaoshoulie.maplevels
{
    using UnityEngine;

    public class GoblinBatchInfo : MonoBehaviour
    {
        public float buildGoblinFromLevelStartTime;
        public int batchSeq = 1;
        public string batchTitle = string.Empty;
        public string buildCondition = string.Empty;
        public int buildGoblinFromGoblinDeathBatch = 1;
        public string buildStartPos = "_world";

        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
