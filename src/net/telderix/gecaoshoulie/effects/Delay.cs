/*
 * Postpones an effect object's appearance whenever it is enabled while no PkSceneManager instance
 * exists or the fight has ended. It deactivates itself, then DelayFunc reactivates it after
 * delayTime. If AdditionalDelayTime is nonzero, Additional reactivates it after that extra wait.
 * lockDelay tells OnEnable whether this enable should be delayed or is the delayed reactivation
 * itself.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.effects
{
    public class Delay : MonoBehaviour
    {
        private float _additionalDelayTime = 0;

        public float delayTime = 1;
        public bool lockDelay = true;

        void Awake()
        {
            // Awake runs before the first OnEnable, so the first enable after creation is not
            // delayed; it only sets the lock for later enables.
            lockDelay = false;
        }

        void OnEnable()
        {
            if (net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<Telderix.NewPk.PkSceneManager>.InstanceWithNotCreate == null 
                || net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<Telderix.NewPk.PkSceneManager>.InstanceWithNotCreate.pkLogicManager.stateMachine.IsFightEnd())
            {
                if (lockDelay)
                {
                    gameObject.SetActive(false);
                    // The object is hidden first; the Invoke brings it back.
                    Invoke("DelayFunc", delayTime);
                }
                else
                {
                    lockDelay = true;
                }
            }
        }

        public void DelayFunc()
        {
            // The condition is checked again, so if a fight is running by now the object stays
            // inactive.
            if (net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<Telderix.NewPk.PkSceneManager>.InstanceWithNotCreate == null
                || net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<Telderix.NewPk.PkSceneManager>.InstanceWithNotCreate.pkLogicManager.stateMachine.IsFightEnd())
            {
                if (_additionalDelayTime == 0)
                {
                    // Clearing lockDelay before SetActive(true) makes the resulting OnEnable set
                    // the lock again instead of starting another delay.
                    lockDelay = false;
                    gameObject.SetActive(true);
                }
                else
                {
                    Invoke("Additional", _additionalDelayTime);
                }
            }
        }

        public void Additional()
        {
            lockDelay = false;
            gameObject.SetActive(true);
        }

        public float AdditionalDelayTime
        {
            get
            {
                return _additionalDelayTime;
            }
            set
            {
                _additionalDelayTime = value;
            }
        }
    }
}
