/*
 * Keeps a registry of scene triggers alongside a parallel list of active flags, where a trigger's
 * id is its index in both. Triggers add themselves inactive on Awake. The Active methods switch
 * flags on by order or rank, make the trigger colliders triggers and notify activeCallBack. A
 * trigger reacts only when its flag is on and a callback was registered through
 * RegisterTriggerEvent, so both steps are needed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using net.telderix.common;


public class SceneTriggerManager : GecaoMonoBehaviourSingleton4UnityScene<SceneTriggerManager> {

    public List<SceneTrigger> sceneTriggers = new List<SceneTrigger>();
    /// <summary>
    /// Largest orderNum and rankNum seen among non-MeetBoss triggers. Both start at 0, so negative
    /// values never raise them.
    /// </summary>
    public int maxOderNum = 0;
    public int maxRankNum = 0;
    public List<bool> activeFlags = new List<bool>();
    public Action activeCallBack = null;
    /// <summary>
    /// RegisterTriggerEvent by type skips triggers whose orderNum exceeds this; with the limit at
    /// 5, a trigger with order 6 is skipped.
    /// </summary>
    public int triggerOrderLimit = 5;
    public int AddSceneTrigger(SceneTrigger trigger)
    {
        sceneTriggers.Add(trigger);
        if (trigger.type != SceneTrigger.TriggerType.MeetBoss)
        {
            maxOderNum = maxOderNum < trigger.orderNum ? trigger.orderNum : maxOderNum;
            maxRankNum = maxRankNum < trigger.rankNum ? trigger.rankNum : maxRankNum;
        }
        activeFlags.Add(false);
        // The returned id equals the new index, matching the flag appended just above.
        return sceneTriggers.Count - 1;
    }

    public bool IsActive(int triggerID)
    {
        return activeFlags[triggerID];
    }

    public SceneTrigger GetTriggerType(SceneTrigger.TriggerType type)
    {

        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri.type == type)
            {
                return tri;
            }
        }
        return null;
    }

	public bool IsHeigherElevatorTrigger(SceneTrigger tri)
	{
		SceneTrigger heigherTri;
		heigherTri = null;
		
		for(int i = 0; i < sceneTriggers.Count; i ++){
			SceneTrigger sTri = sceneTriggers[i];
			// The type test is on tri, not sTri, so for an Elevator tri any other trigger of the
			// same rank counts, and the last one listed is compared. True means tri sits higher.
			if(sTri != tri && sTri.rankNum == tri.rankNum && tri.type == SceneTrigger.TriggerType.Elevator){
				
				heigherTri = sTri; 
			}
		}
		
		return heigherTri.transform.position.y < tri.transform.position.y;
	}

    /// <summary>
    /// Any destroyed entry clears the whole list and activeFlags with it and returns null, so
    /// stored ids fall outside the list.
    /// </summary>
    public List<GameObject> GetSceneTriggers()
    {
        List<GameObject> gameobjects = new List<GameObject>(sceneTriggers.Count);
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            if (sceneTriggers[i])
            {
                gameobjects.Add(sceneTriggers[i].gameObject);
            }
            else
            {
                sceneTriggers.Clear();
                activeFlags.Clear();
                return null;
            }
        }
        return gameobjects;
    }

    /// <summary>
    /// Replaces the callback on every trigger of this type whose orderNum is within the limit, and
    /// returns whether any matched. The BoxCollider of every trigger, matched or not, is set to
    /// isTrigger.
    /// </summary>
    public bool RegisterTriggerEvent(SceneTrigger.TriggerType type,Action<SceneTrigger,Collider> triggerEventCallback)
    {
		bool result = false;
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri.type == type && tri.orderNum <= triggerOrderLimit)
            {
                tri.callback = triggerEventCallback;
				result = true;
            }
			BoxCollider collider = tri.transform.GetComponent("BoxCollider") as BoxCollider;
			if(collider){
				collider.isTrigger = true;
			}
        }
		return result;
    }

	/// <summary>
	/// Works like the by-type overload but matches one trigger by reference; it still sets
	/// isTrigger on every trigger's BoxCollider.
	/// </summary>
	public bool RegisterTriggerEvent(SceneTrigger st,Action<SceneTrigger,Collider> triggerEventCallback)
	{
		bool result = false;
		for (int i = 0; i < sceneTriggers.Count; i++)
		{
			SceneTrigger tri = sceneTriggers[i];
			if (tri == st )
			{
				tri.callback = triggerEventCallback;
				result = true;
			}
			BoxCollider collider = tri.transform.GetComponent("BoxCollider") as BoxCollider;
			if(collider){
				collider.isTrigger = true;
			}
		}
		return result;
	}

    public SceneTrigger FindTigger(SceneTrigger.TriggerType type, int num)
    {
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri.type == type && tri.rankNum == num)
            {
                return tri;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the non-null trigger with a callback and the smallest orderNum, or null when none
    /// qualifies. The strict &lt; keeps the earliest listed trigger on ties.
    /// </summary>
    public SceneTrigger FindFirstTrigger()
    {
        SceneTrigger tri = null;

        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger t = sceneTriggers[i];
            //未激活
            if (t == null || t.callback == null)
            {
                continue;
            }

            if (tri == null)
            {
                tri = t;
                continue;
            }
            if (t.orderNum < tri.orderNum)
            {
                tri = t;
            }
        }
        return tri;
    }

    /// <summary>
    /// Returns the rank of the first trigger listed with this order, or -1 when none has it.
    /// </summary>
    public int GetRankByOrder(int triggerOrder)
    {
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri.orderNum == triggerOrder)
            {
                return tri.rankNum;
            }
        }
        return -1;
    }

    /// <summary>
    /// Activates only the first trigger with this order, then notifies and stops; relies on that
    /// trigger having a Collider.
    /// </summary>
    public void ActiveSceneTriggerByOrder(int triggerOrder)
    {
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri && tri.orderNum == triggerOrder)
            {
                activeFlags[i] = true;
                tri.GetComponent<Collider>().isTrigger = true;

                if (activeCallBack != null)
                {
                    activeCallBack();
                }
                return;
            }
        }
    }

    /// <summary>
    /// Activates every trigger of this rank; activeCallBack runs once, and only if at least one
    /// trigger matched.
    /// </summary>
    public bool ActiveSceneTriggerByRank(int rank)
    {
        bool foundedFlag = false;
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri&&tri.rankNum == rank)
            {
                tri.GetComponent<Collider>().isTrigger = true;
                activeFlags[i] = true;
                foundedFlag = true;
            }
        }
        if (foundedFlag && activeCallBack != null)
        {
            activeCallBack();
        }
        return foundedFlag;
    }

    public bool ActiveSceneTriggerWithSameRankByFirstValidateTrigger()
    {
        SceneTrigger validTri = FindFirstTrigger();
        if (validTri)
        {
            // The rank is looked up by order, so it comes from the first trigger listed with
            // validTri's orderNum, which may be a different trigger than validTri.
            int rank = GetRankByOrder(validTri.orderNum);
            for (int i = 0; i < sceneTriggers.Count; i++)
            {
                SceneTrigger tri = sceneTriggers[i];
                if (tri && tri.rankNum == rank)
                {
                    tri.GetComponent<Collider>().isTrigger = true;
                    activeFlags[i] = true;
                }
            }
            if (activeCallBack != null)
            {
                activeCallBack();
            }
            return true;
        }

        return false;
    }

    public void ActiveSceneTriggerWithSameRankByOrder(int triggerOrder)
    {
        // An unknown order yields rank -1, which activates only triggers ranked -1; activeCallBack
        // runs whether or not anything matched.
        int rank = GetRankByOrder(triggerOrder);
        for (int i = 0; i < sceneTriggers.Count; i++)
        {
            SceneTrigger tri = sceneTriggers[i];
            if (tri&&tri.rankNum == rank)
            {
                tri.GetComponent<Collider>().isTrigger = true;
                activeFlags[i] = true;
            }
        }
        if (activeCallBack != null)
        {
            activeCallBack();
        }
    }

}
