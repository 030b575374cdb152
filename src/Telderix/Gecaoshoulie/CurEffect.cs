/*
 * Holds an effect id together with the GameObject that displays it. The empty constructor leaves
 * both public fields at their defaults.
 */
using Telderix.BlFightGameLogicModule;
using net.telderix.common;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.util;
using net.telderix.gecaoshoulie.mgameproto;

namespace Telderix.Gecaoshoulie
{
    public class CurEffect
    {
        public int effectId;
        public GameObject effectGo;
        public CurEffect()
        {

        }
    }
}
