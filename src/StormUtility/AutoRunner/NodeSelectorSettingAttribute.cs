/*
 * Marks a node-selector setting class with a display name and a priority that defaults to 1 unless
 * the attribute sets it, as AutoGameNodeSelectorSetting sets 100. Only one is allowed per class,
 * and it is not inherited.
 */
using System;

namespace StormUtility.AutoRunner
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class NodeSelectorSettingAttribute : Attribute
    {
        public NodeSelectorSettingAttribute(string name)
        {
            Name = name;
        }

        private int priority = 1;
        public string Name { get; private set; }
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }
    }
}
