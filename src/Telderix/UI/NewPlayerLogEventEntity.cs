/*
 * Carries one action log entry from CommonUtil builders to CommonManager uploads.
 */
namespace Telderix.UI
{
    public class NewPlayerLogEventEntity
    {
        public string sceneName;
        public string windowName;
        public string triggeSource;
        public long triggerDateTime;
        public string attachment;
    }
}
