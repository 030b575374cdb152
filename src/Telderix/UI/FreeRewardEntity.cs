namespace Telderix.UI
{
    /// <summary>
    /// An app offered for a free reward, as the QuaveLor SDK lists it: its id, icon and banner
    /// addresses, the reward it gives (a reward pack id as text) and whether the download was
    /// acknowledged so the reward can be claimed.
    /// </summary>
    public class FreeRewardEntity
    {
        public string reward_app_id = string.Empty;
        public string icon = string.Empty;
        public string banner = string.Empty;
        public string reward_data = string.Empty;
        public bool done_ack;
    }
}
