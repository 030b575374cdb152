namespace Telderix.MainScene
{
    /// <summary>
    /// One NPC of the hub scene as the task table lists it. npcSceneInfo is set only while its
    /// model is in the scene; a click on the model that the manager lets through runs the
    /// handler the current task step put in npcSceneInfo.clicked.
    /// </summary>
    public class MainSceneNpc
    {
        public int npcId;
        public string npcName = string.Empty;
        public string npcModel = string.Empty;
        public MainSceneNpcType npcType;
        public NpcSceneInfo npcSceneInfo;

        /// <summary>
        /// Called every frame while the model is in the scene. The model and its head view
        /// update themselves, so there is nothing more to do here.
        /// </summary>
        public void DoUpdate()
        {
        }

        public void OnClicked()
        {
            if (npcSceneInfo != null && npcSceneInfo.clicked != null)
            {
                npcSceneInfo.clicked();
            }
        }
    }
}
