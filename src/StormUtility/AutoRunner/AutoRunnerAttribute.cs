/*
 * Marks a class as an auto-runner with a display name and a priority defaulting to 1. Only one is
 * allowed per class, and subclasses do not inherit it.
 */
using System;

namespace StormUtility.AutoRunner
{
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
		public class AutoRunnerAttribute : Attribute
		{
		public AutoRunnerAttribute(string name)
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
