/*
 * Shows a chat line in a bubble and hides the bubble once ChatBoxStayTime seconds of real time
 * have passed since the last ShowContent.
 */
using System;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

using net.telderix.common;

namespace Telderix.UI
{
    public class TeamChatBox : MonoBehaviour
    {
        public Text contentText;
        private float startShowTime;

        public void ShowContent(String content)
        {
            gameObject.SetActiveEfficiently(true);
            contentText.text = content;

            startShowTime = Time.realtimeSinceStartup;
        }

        private void Update()
        {
            // Real time is used, so the timeout ignores Time.timeScale. Each ShowContent restarts
            // the count.
            if(Time.realtimeSinceStartup-startShowTime > GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.ChatBoxStayTime)
            {
                gameObject.SetActiveEfficiently(false);
            }
        }

    }
}
