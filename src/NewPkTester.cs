/*
 * Debug driver that, while a key is held, applies the shouji effect from the current viewer's role
 * to every fightable role in every active role collection. The number of plays is limited by a
 * logic-time interval. Update checks the key and applies the limit, and PlayShouji walks the
 * collections and applies the effect. Each frame the key is held logs an error-level message when
 * that logging is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.Core;


public class NewPkTester:MonoBehaviour
{
    public Shoujibiaoxianleixing shouji;
    private float pressTime = 0.0f;
    public KeyCode keyCode = KeyCode.U;
    public float interval = 0.3f;
    public float time = 3.0f;
    public float percent = 0.3f;


    private void Start()
    {

    }

    private void Update()
    {
        if (Input.GetKey(keyCode))
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("Get " + keyCode);
            }

            // The gap must be strictly greater than interval. With interval 0.3 and pressTime 0,
            // the first play happens once logic time passes 0.3, then at most once every 0.3 s
            // while the key is held.
            if (interval < LogicTime.GetCurrent().time - pressTime)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Play " + shouji + "|" + LogicTime.GetCurrent().time);
                }
                pressTime = LogicTime.GetCurrent().time;
                PlayShouji();
            }
        }
    }

    private void PlayShouji()
    {
        var viewer = Telderix.NewPk.View.PkViewManager.GetInstance().GetCrtRoleViewer();
        var collectionCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
        for (int i = 0; i < collectionCount; i++)
        {
            var roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
            if (roleCollection.stateMachine.IsActived())
            {
                var roleCount = roleCollection.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    var role = roleCollection.GetRoleByIndex(j);
                    if (role.stateMachine.IsFightable())
                    {
                        role.GetShoujibiaoxian().SkilledBy(viewer.role, shouji, false);
                    }
                }
            }
        }
    }
}
