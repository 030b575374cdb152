/*
 * Scans only TBaseClass's own assembly for its subclasses. Each subclass carrying exactly one
 * TAttribute declared on itself is created with its parameterless constructor, and the handler
 * receives the new instance and the attribute.
 */
using System;
using System.Reflection;

namespace StormUtility.Reflection
{
	public static class ReflectionUtils
	{
		public static void HandleTargetBaseClassAttribute<TBaseClass, TAttribute>(Action<TBaseClass, TAttribute> handler)
			where TAttribute : Attribute
		{
			Assembly ass = typeof(TBaseClass).Assembly;
			Type[] types = ass.GetTypes();
			foreach (var type in types)
			{
				if (type.IsSubclassOf(typeof(TBaseClass)))
				{
					object[] attributes = type.GetCustomAttributes(typeof(TAttribute), false);
					if (attributes.Length == 1)
					{
						TAttribute attr = attributes[0] as TAttribute;
						// An abstract subclass or one without a public parameterless constructor
						// makes Activator throw, which ends the whole scan.
						TBaseClass baseClass = (TBaseClass)Activator.CreateInstance(type);
						if (handler != null)
						{
							handler(baseClass, attr);
						}
					}
				}
			}
		}
	}
}
