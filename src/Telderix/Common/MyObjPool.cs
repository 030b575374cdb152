/*
 * Holds a list of pooled Unity objects and a time value. Each call to addTime adds the current
 * frame's deltaTime to that value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.common;

namespace Telderix.Common
{
    class MyObjPool
    {
        public List<UnityEngine.Object> gos;
        public float time; //最近使用时间

        public void addTime()
        {
            this.time += Time.deltaTime;
        }
    }
}
