using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.ObjPool
{
    public class ResObject : PoolObjectBase
    {
        public ResObject(string name, Object obj, bool locked)
            : base(name, obj, locked)
        {

        }

        /// <summary>
        /// Same shared object for every spawn; the use count tracks outstanding holders.
        /// </summary>
        public override Object OnSpawn()
        {
            spawnCount++;
            lastUseTime = System.DateTime.Now;
            return obj;
        }

        public override void OnUnspawn()
        {
            lastUseTime = DateTime.Now;
            spawnCount--;
            if (spawnCount < 0)
            {
                if (BLDebug.isLogEnabled)
                    BLDebug.Log("Spawn count is less than 0.");
            }
        }


        public override void Release()
        {
            // Unloads the asset loaded from the Resources folder instead of destroying it.
            // Prefabs cannot be unloaded one by one; they are freed by an unused-asset unload.
            if (!(obj is GameObject) && !(obj is Component))
                Resources.UnloadAsset(obj);
        }


    }
}
