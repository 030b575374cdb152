/*
 * Three order choices, numbered implicitly 0, 1 and 2 in declaration order.
 */
namespace net.telderix.gecaoshoulie.modules.pk
{
    using System;

    public enum LevelOrder
    {
        Forward,
        Reverse,
        Single
    }
}
