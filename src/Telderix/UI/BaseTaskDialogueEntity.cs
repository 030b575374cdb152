namespace Telderix.UI
{
    /// <summary>
    /// One line of a hub task dialogue: who speaks (an NPC id, or the player) and which text.
    /// </summary>
    public class BaseTaskDialogueEntity
    {
        public int npcId;
        public int contentId;
    }
}
