/*
 * Attribute that attaches a display label to a field or property through Unity's PropertyAttribute
 * mechanism.
 */
using System;
using UnityEngine;

namespace net.telderix.common.uihelpers
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EnumLabelAttribute : PropertyAttribute
    {
        public string label;

        public EnumLabelAttribute(string label)
        {
            this.label = label;
        }
    }
}
