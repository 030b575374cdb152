// Stand-in for the Unity engine's Java bridge (AndroidJavaObject): a Java class is the .NET type
// of the same full name in a loaded assembly (the native-bridge stand-in declares them), and its
// methods are called by name. A class that is not there throws, as a missing Java class does.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaException : Exception
	{
		public AndroidJavaException(string message) : base(message) { }
	}

	public class AndroidJavaObject : IDisposable
	{
		readonly Type type;
		readonly object instance;

		public AndroidJavaObject(string className, params object[] args)
		{
			type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false)).FirstOrDefault(t => t != null);
			if (type == null) throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
			if (!(type.IsAbstract && type.IsSealed)) instance = Activator.CreateInstance(type, args ?? new object[0]);
		}

		object Invoke(object target, BindingFlags kind, string methodName, object[] args)
		{
			args = args ?? new object[0];
			MethodInfo m = type.GetMethods(BindingFlags.Public | kind).FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
			if (m == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: no method with name='" + methodName + "' in class " + type.FullName);
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException.ToString()); }
		}

		public T CallStatic<T>(string methodName, params object[] args) { return (T)Invoke(null, BindingFlags.Static, methodName, args); }
		public void CallStatic(string methodName, params object[] args) { Invoke(null, BindingFlags.Static, methodName, args); }
		public T Call<T>(string methodName, params object[] args) { return (T)Invoke(instance, BindingFlags.Instance, methodName, args); }
		public void Call(string methodName, params object[] args) { Invoke(instance, BindingFlags.Instance, methodName, args); }
		public void Dispose() { }
	}
}
