/*
 * Places lights under a parent transform from rows of the light table, skipping rows of type
 * "area". Rows tagged "scene" are applied first, then rows for the given model name, each shifted
 * by the caller's offset. CreateLight looks a light up by name and creates it only when absent, so
 * repeated calls update existing objects instead of adding more. A parent yields a spot light and
 * a missing parent a directional light at scene root. ModifyLight applies the same settings to a
 * transform the caller already holds.
 */
using UnityEngine;
using System.Linq;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.reward;
using net.telderix.gecaoshoulie.mgameproto.milestone;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.utils;
using Telderix.UI;

public class LightUtil
{


    public static void SetLight(string modelName, Transform pa, Vector3 offset)
    {
        // Scene rows run before model rows, and the row's type string is used as the object name,
        // so a model row sharing a type with a scene row reuses that child and overrides its
        // settings.
        var lightTypetoArray = System.Linq.Enumerable.ToArray(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4ProtoArrayCsvHelper.GetList().Where(s => s.heroName == "scene"));

        foreach (var item in lightTypetoArray)
        {

            Vector3 lightPos = JsonUtils.JsonToVector3(item.lightPosition);
            Color lightColor = JsonUtils.JsonToColor(item.color);
            Vector3 lightEu = JsonUtils.JsonToVector3(item.rotation);
            // Here type is only a name; the Unity light type is chosen later by CreateLight from
            // whether a parent was given.
            if (item.type != "area")
            {
                CreateLight(pa, item.type, lightPos + offset, lightEu, lightColor, StringUtil.toFloat(item.lightRange), StringUtil.toFloat(item.intensity));
            }

        }

        var lightTypetoArray1 = System.Linq.Enumerable.ToArray(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4ProtoArrayCsvHelper.GetList().Where(s => s.heroName == modelName));
        foreach (var item in lightTypetoArray1)
        {
            Vector3 lightPos = JsonUtils.JsonToVector3(item.lightPosition);
            Color lightColor = JsonUtils.JsonToColor(item.color);
            Vector3 lightEu = JsonUtils.JsonToVector3(item.rotation);
            if (item.type != "area")
            {
                CreateLight(pa, item.type, lightPos + offset, lightEu, lightColor, StringUtil.toFloat(item.lightRange), StringUtil.toFloat(item.intensity));
            }
        }
    }

    /// <summary>
    /// With a parent, only its direct children are searched by name; without one, the search is
    /// scene-wide and a new object is left at root. Range and intensity default to 0 when omitted.
    /// </summary>
    public static Transform CreateLight(Transform pa,string name,Vector3 pos,Vector3 eularAngle,Color color,float range = 0,float intensity = 0)
    {
        Transform lightTrans = null;
        if(pa)
        {
            lightTrans = pa.Find(name);
            if(!lightTrans)
            {
                lightTrans = new GameObject(name).transform;
                lightTrans.parent = pa;
            }
        }
        else
        {
            if(GameObject.Find(name))
            {
                lightTrans = GameObject.Find(name).transform;
            }
            else
            {
                lightTrans = new GameObject(name).transform;
            }
        }
        // Position is local to the parent, but rotation is set in world space, so a rotated parent
        // moves the light without turning it.
        lightTrans.localPosition = pos;
        Quaternion qua = Quaternion.identity;
        qua.eulerAngles = eularAngle;
        lightTrans.rotation = qua;
        Light light = lightTrans.GetComponent<Light>();
        if(!light)
        {
            light = lightTrans.gameObject.AddComponent<Light>();
        }
        // The row's type does not affect this choice; only the presence of a parent does.
        if(pa)
        {
            light.type = LightType.Spot;
        }
        else
        {
            light.type = LightType.Directional;
        }
        light.color = color;
        light.range = range;
        light.intensity = intensity;
        // Transform.Find also returns inactive children, so a light found disabled under the
        // parent is switched back on here.
        lightTrans.gameObject.SetActive(true);
        return lightTrans;
    }

    /// <summary>
    /// Applies the same updates as CreateLight to a transform the caller supplies, but always
    /// forces a spot light and leaves the active state unchanged.
    /// </summary>
    public static Transform ModifyLight(Transform lightTrans,Vector3 pos,Vector3 eularAngle,Color color,float range = 0,float intensity = 0) 
    {
        lightTrans.localPosition = pos;
        Quaternion qua = Quaternion.identity;
        qua.eulerAngles = eularAngle;
        lightTrans.rotation = qua;
        Light light = lightTrans.GetComponent<Light>();
        if (!light)
        {
            light = lightTrans.gameObject.AddComponent<Light>();
        }
        light.type = LightType.Spot;
        light.color = color;
        light.range = range;
        light.intensity = intensity;
        return lightTrans;
    }
}
