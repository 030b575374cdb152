/*
 * Shows and hides named child renderers of a model in step with an animation, and applies
 * per-model size and rotation from config tables. HideWeaponCommon finds the display row for a
 * model and animation, walks the Renderers under the given transform, and starts a HideNodeCommon
 * coroutine on this component for each renderer whose object name matches one of the row's three
 * node names. The coroutines toggle objects through ChangeGoActive. ResizeModel and
 * LoadCameraForMainScene are static and share no state with the hiding path.
 */
using UnityEngine;
using System.Collections;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.util;
using net.telderix.common;
using Telderix.Gecaoshoulie;

public class ModelManager : GecaoMonoBehaviourSingleton4UnityGolbal<ModelManager>
{
    public void HideWeapon(Transform tran, string modelName, string motionName, float motionTime)
    {
        HideWeaponCommon(tran, modelName, motionName, motionTime);
    }

    public void HideWeaponCommon(Transform tran, string modelName, string motionName, float motionTime) {
        // With no row for this model and animation pair, nothing is hidden and the method returns
        // without effect.
        TmodelNodedisplaysetting4Proto mnd = TmodelNodedisplaysetting4ProtoArrayCsvHelper.GetBy(s => s.modelName == modelName && s.animationName == motionName);
        if(mnd != null) {
            // Passing true includes renderers on inactive objects, so a node that is currently
            // hidden still gets its schedule. Each renderer with a matching name gets its own
            // coroutine, and one renderer can match more than one node slot.
            foreach(Renderer render in tran.GetComponentsInChildren<Renderer>(true)) {
                if(!string.IsNullOrEmpty(mnd.node1) && render.gameObject.name == mnd.node1)
                {
                    StartCoroutine(HideNodeCommon(render.gameObject, mnd.hideFromTime1, mnd.hideToTime1, motionTime));
                }
                if (!string.IsNullOrEmpty(mnd.node2) && render.gameObject.name == mnd.node2) {
                    StartCoroutine(HideNodeCommon(render.gameObject, mnd.hideFromTime2, mnd.hideToTime2, motionTime));
                }
                if (!string.IsNullOrEmpty(mnd.node3) && render.gameObject.name == mnd.node3) {
                    StartCoroutine(HideNodeCommon(render.gameObject, mnd.hideFromTime3, mnd.hideToTime3, motionTime));
                }
            }
        }
    }
    public void HideWeaponInFight(Transform tran, string modelName, string motionName, float motionTime)
    {
        TmodelNodedisplaysetting4Proto mnd = TmodelNodedisplaysetting4ProtoArrayCsvHelper.GetBy(s => s.modelName == modelName && s.animationName == motionName);
        if (mnd != null)
        {
            foreach (Renderer render in tran.GetComponentsInChildren<Renderer>(true))
            {
                if (!string.IsNullOrEmpty(mnd.node1) && render.gameObject.name == mnd.node1)
                {
                    HideNodeInFight(render.gameObject, mnd.hideFromTime1, mnd.hideToTime1, motionTime);
                }
                if (!string.IsNullOrEmpty(mnd.node2) && render.gameObject.name == mnd.node2)
                {
                    HideNodeInFight(render.gameObject, mnd.hideFromTime2, mnd.hideToTime2, motionTime);
                }
                if (!string.IsNullOrEmpty(mnd.node3) && render.gameObject.name == mnd.node3)
                {
                    HideNodeInFight(render.gameObject, mnd.hideFromTime3, mnd.hideToTime3, motionTime);
                }
            }
        }
    }

    /// <summary>
    /// Times are fractions of the motion, scaled by motionTime in seconds. Example: hideFormTime
    /// 0.2, hideToTime 0.6 and motionTime 2 show the object, wait 0.4 s, hide it, wait 0.8 s, then
    /// show it again. With hideToTime at 1 or more it stays hidden.
    /// </summary>
    IEnumerator HideNodeCommon(GameObject go, float hideFormTime, float hideToTime, float motionTime) {
        if (hideFormTime > 0)
        {
            ChangeGoActive(go, true);
            yield return new WaitForSeconds(hideFormTime * motionTime);
            ChangeGoActive(go, false);
            if (hideToTime < 1)
            {
                yield return new WaitForSeconds((hideToTime - hideFormTime) * motionTime);
                ChangeGoActive(go, true);
            }
        }
        else if (hideToTime > 0)
        {
            // A start at or below zero hides the object at once. It is shown again after
            // hideToTime * motionTime only if hideToTime is below 1.
            ChangeGoActive(go, false);
            if (hideToTime < 1)
            {
                yield return new WaitForSeconds(hideToTime * motionTime);
                ChangeGoActive(go, true);
            }
        }
        else
        {
            ChangeGoActive(go, true);
        }
    }

    void HideNodeInFight(GameObject go, float hideFormTime, float hideToTime, float motionTime)
    {
    }
    public static void ResizeModel(Transform trans, string name) {
        TmodelActionreqinfo4Proto mars = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == name);

        if(mars != null) {
            Quaternion quter = Quaternion.identity;
            // With the animator flag set, rotation stays identity instead of taking the fight
            // rotation from the row.
            if(!GecaoshoulieGameManager.useAnimatorForMonster)
                quter.eulerAngles = new Vector3(mars.modelrotatexFight, mars.modelrotateyFight, mars.modelrotatezFight);

            trans.localRotation = quter;
            // The x and y axes both use xPianyi. For example, modelSize 2, xPianyi 1.5 and zPianyi
            // 1 give a scale of (3, 3, 2).
            trans.localScale = new Vector3(mars.modelSize * mars.xPianyi, mars.modelSize * mars.xPianyi, mars.modelSize * mars.zPianyi);
        }

        // This runs whether or not a row was found. Find with a plain name looks only at direct
        // children.
        if(name == "taisen") {
            Transform t = trans.Find("weaponn001");
            if(t)
                t.gameObject.SetActive(false);
        }
    }

    public static void LoadCameraForMainScene(string name, Vector3 localPos) {
        // The instance has no parent, so localPosition is also its world position.
        GameObject cameraTemp = Instantiate(Resources.Load("forClient/CaltariaCamera")) as GameObject;
        cameraTemp.name = name;
        cameraTemp.transform.localPosition = localPos;
        Camera c = cameraTemp.GetComponent<Camera>();
        if(c.enabled == true)
            c.enabled = false;
    }

    static void ChangeGoActive(GameObject go, bool active) {
        // Unity's overloaded null comparison treats a destroyed object as null. A node destroyed
        // while a coroutine waits is therefore logged rather than touched.
        if(null != go) {
			go.SetActive(active);
        }
        else if (BLDebug.isLogErrorEnabled) {
			BLDebug.LogError("期望显示或隐藏的物体已经被销毁了");
        }
    }
}
