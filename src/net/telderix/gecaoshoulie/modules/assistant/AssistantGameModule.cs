/*
 * Concrete assistant module; everything comes from AbstractAssistantGameModule, which supports no
 * logic scenes.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.assistant.abstracts;

namespace net.telderix.gecaoshoulie.modules.assistant
{
    public class AssistantGameModule : AbstractAssistantGameModule
    {
        public AssistantGameModule():base()
        {

        }
    }
}
