/*
 * Concrete logic scene for the army group screen. Showing it hands the parameter to
 * CaltariaArmyGroupSceneManager, whose coroutines later call SetSceneLoadDone and
 * SetSceneReady4UI. showSceneInternal reports success at once, before either flag is set.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.armygroup.abstracts;
using net.telderix.common;
using net.telderix.gecaoshoulie.model.proto;
using net.telderix.gecaoshoulie.model.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.SceneSync;

namespace net.telderix.gecaoshoulie.modules.armygroup
{
    public class ArmyGroupArmyGroupSceneLogicScene : AbstractArmyGroupArmyGroupSceneLogicScene
    {
        public ArmyGroupArmyGroupSceneLogicScene():base()
        {

        }

        /// <summary>
        /// Declared without override, so which loadUnityRes runs depends on the static type of the
        /// reference it is called through. It repeats the camera and music steps of the manager's
        /// coroutine.
        /// </summary>
        public void loadUnityRes()
        {
            ModelManager.LoadCameraForMainScene("CaltariaCamera", Vector3.zero);
            TmusicMusic4Proto tmmp = TmusicMusic4ProtoArrayCsvHelper.GetBy(delegate(TmusicMusic4Proto s)
            {
                return s.fightMapName == UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            });
            string[] bgSounds = tmmp.musicName.Split(new char[] { ';' });
            int index = UnityEngine.Random.Range(0, bgSounds.Length);
            AudioManager.Instance.PlayBg(bgSounds[index], tmmp.initialSoundVolume, tmmp.loopPlay == 1);
        }

        public override LogicSceneShowResult showSceneInternal(ArmyGroupArmyGroupSceneLogicSceneShowParam showParam)
        {
            // The manager only starts a coroutine, so success is returned while loading is still
            // under way; completion is read through IsSceneLoadDone and IsSceneReady4UI.
            CaltariaArmyGroupSceneManager.Instance.InitSceneData(showParam);

            return new LogicSceneShowResult() { showResult = true };
        }

        public void SetSceneLoadDone()
        {
            this.isSceneLoadDone = true;
        }

        public void SetSceneReady4UI()
        {
            this.isSceneReady4UI = true;
        }
    }

}
