// Stand-in for the host CAD program: the core of its managed runtime API (wrapper base classes,
// the wrapper factory, status checks and the host's exception).
using System;
using System.Collections.Generic;
using System.Reflection;
using HostStandIn;

namespace Autodesk.AutoCAD.Runtime
{
	/// <summary>
	/// Only the names here follow AutoCAD. The numbers belong to this stub: in AutoCAD,
	/// NotApplicable is 2 and InvalidInput is 3.
	/// </summary>
	public enum ErrorStatus
	{
		OK = 0,
		InvalidInput = 1,
		InvalidIndex = 2,
		NullObjectPointer = 3,
		KeyNotFound = 4,
		DuplicateKey = 5,
		OutOfRange = 6,
		NotApplicable = 7,
		InvalidFiler = 8
	}

	public class Exception : System.Exception
	{
		public Exception(ErrorStatus errorStatus) : base(errorStatus.ToString())
		{
			ErrorStatus = errorStatus;
		}

		public ErrorStatus ErrorStatus { get; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class WrapperAttribute : Attribute
	{
		public WrapperAttribute(string wrappedClass)
		{
			WrappedClass = wrappedClass;
		}

		public string WrappedClass { get; }
	}

	public abstract class DisposableWrapper : IDisposable
	{
		private IntPtr m_imp;

		protected DisposableWrapper(IntPtr unmanagedObject, bool autoDelete)
		{
			m_imp = unmanagedObject;
			AutoDelete = autoDelete;
		}

		public IntPtr UnmanagedObject => m_imp;

		public bool AutoDelete { get; internal set; }

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (AutoDelete && m_imp != IntPtr.Zero)
			{
				DeleteUnmanagedObject();
			}
			m_imp = IntPtr.Zero;
		}

		/// <summary>Frees the native object; the host's wrappers that own memory override it.</summary>
		protected virtual void DeleteUnmanagedObject()
		{
		}
	}

	public abstract class RXObject : DisposableWrapper
	{
		private static readonly Dictionary<string, ConstructorInfo> s_factories = new Dictionary<string, ConstructorInfo>();

		protected RXObject(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		/// <summary>Builds the loaded wrapper class whose [Wrapper] names the native object's class.</summary>
		public static RXObject Create(IntPtr unmanagedObject, bool autoDelete)
		{
			if (unmanagedObject == IntPtr.Zero)
			{
				return null;
			}
			return (RXObject)Wrap(unmanagedObject, autoDelete, typeof(RXObject));
		}

		/// <summary>
		/// The host's wrapper machinery: builds the loaded class of the given base whose [Wrapper]
		/// names the native object's class, through its (IntPtr, bool) constructor.
		/// </summary>
		internal static DisposableWrapper Wrap(IntPtr unmanagedObject, bool autoDelete, Type baseType)
		{
			string className = NativeHeap.Of(unmanagedObject).ClassName;
			return (DisposableWrapper)FindConstructor(className, baseType).Invoke(new object[] { unmanagedObject, autoDelete });
		}

		private static ConstructorInfo FindConstructor(string className, Type baseType)
		{
			lock (s_factories)
			{
				if (s_factories.TryGetValue(className, out ConstructorInfo found) && baseType.IsAssignableFrom(found.DeclaringType))
				{
					return found;
				}
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try
					{
						types = assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException e)
					{
						types = e.Types;
					}
					foreach (Type type in types)
					{
						if (type == null || !baseType.IsAssignableFrom(type) || type.IsAbstract)
						{
							continue;
						}
						WrapperAttribute wrapper = type.GetCustomAttribute<WrapperAttribute>(false);
						if (wrapper == null || wrapper.WrappedClass != className)
						{
							continue;
						}
						ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
							null, new[] { typeof(IntPtr), typeof(bool) }, null);
						if (ctor != null)
						{
							s_factories[className] = ctor;
							return ctor;
						}
					}
				}
			}
			throw new Exception(ErrorStatus.NotApplicable);
		}

		protected override void DeleteUnmanagedObject()
		{
			NativeHeap.Delete(UnmanagedObject);
		}
	}

	public static class Interop
	{
		public static void Check(int status)
		{
			if (status != 0)
			{
				throw new Exception((ErrorStatus)status);
			}
		}

		public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
		{
			wrapper.AutoDelete = autoDelete;
		}
	}
}
