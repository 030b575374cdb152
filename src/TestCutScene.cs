/*
 * Test timer that, while startTest is on, switches scene waitTime seconds after CutToMainScene or
 * CutToFight is called.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class TestCutScene : GecaoMonoBehaviourSingleton4UnityGolbal<TestCutScene>
{
    private float waitTime = 5f;
    /// <summary>
    /// Time of the last CutTo call on the real-time clock; -1 means nothing is pending.
    /// </summary>
    private float _time = -1f;

    private float curTime = 0.0f;

    private bool cutToFight = false;

    public bool startTest = false;

    public void CutToMainScene()
    {
        curTime = 0;
        _time = Time.realtimeSinceStartup;
        cutToFight = false;
    }

    public void CutToFight()
    {
        curTime = 0;
        _time = Time.realtimeSinceStartup;
        cutToFight = true;
    }

    void Update()
    {
        if(startTest && _time > 0 && Time.realtimeSinceStartup - _time > waitTime)
        {
            // Cleared before acting, so each CutTo call triggers exactly one switch.
            _time = -1;
            if(cutToFight)
            {
                List<TpveMaplevel4Proto> maps = TpveMaplevel4ProtoArrayCsvHelper.GetList();
                // Picks a map level at random from list indices 0 to 99.
                int r = Random.Range(0, 100);
                GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.PVEManager>.Instance.PVEBeginPkForMaplevel(maps[r].levelId, new List<int>(){ 10005, 0, 0 });
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.InstanceWithNotCreate.showGecaoShoulieMainLogicScene();
            }
        }
    }

}
