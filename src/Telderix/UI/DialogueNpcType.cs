namespace Telderix.UI
{
    /// <summary>
    /// Speaker ids of task dialogue lines (the npcId half of each dialogData pair) that name no
    /// NPC: PLAYER marks a line spoken by the player's own role. Any other id is looked up as an NPC.
    /// </summary>
    public enum DialogueNpcType
    {
        PLAYER = 0
    }
}
