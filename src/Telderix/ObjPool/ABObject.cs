/*
 * Pool entry for an asset-bundle object: spawning and unspawning only move a use counter and a
 * timestamp on the same object, and releasing destroys it.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.ObjPool
{
    public class ABObject : PoolObjectBase
    {
        public ABObject(string name, Object obj, bool locked)
            : base(name, obj, locked)
        {

        }

        public override Object OnSpawn()
        {
            // Hands out the wrapped object itself rather than a copy; IsUsing stays true while the
            // count is above zero.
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
            Object.Destroy(obj);
        }
    }
}
