// Stand-in for the Android runtime and its JVM: no JVM runs here, so Java objects live in this
// in-memory table. A handle (IntPtr) names one reference to a Java object; the object is a class
// name plus a field map, or a string, an array, a list, a boxed value or an enum constant.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>One Java object of the stand-in JVM.</summary>
	internal sealed class JavaVmObject
	{
		public JavaVmObject(string aClassName, object aValue = null)
		{
			ClassName = aClassName;
			Value = aValue;
		}

		public readonly string ClassName;

		/// <summary>The payload of a string, array, list, boxed value or enum constant name.</summary>
		public object Value;

		/// <summary>Enum constants: the position in the enum's declaration.</summary>
		public int Ordinal;

		/// <summary>Instance fields by "Name.Signature"; a field never set reads as Java's default.</summary>
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();

		/// <summary>The managed peer bound to this object, if any.</summary>
		public Java.Lang.Object Peer;

		public override string ToString()
		{
			return Value != null ? Value.ToString() : ClassName;
		}
	}

	/// <summary>The handle table of the stand-in JVM.</summary>
	internal static class JavaVm
	{
		static readonly object iLock = new object();
		static readonly Dictionary<IntPtr, JavaVmObject> iHandles = new Dictionary<IntPtr, JavaVmObject>();
		static readonly Dictionary<string, JavaVmObject> iClasses = new Dictionary<string, JavaVmObject>();
		static readonly Dictionary<string, JavaVmObject> iEnumConstants = new Dictionary<string, JavaVmObject>();
		static readonly Dictionary<IntPtr, string[]> iMemberIds = new Dictionary<IntPtr, string[]>();
		static long iNextHandle = 0x1000;

		public static IntPtr NewHandle(JavaVmObject aObject)
		{
			if (aObject == null)
				return IntPtr.Zero;
			IntPtr handle = new IntPtr(Interlocked.Increment(ref iNextHandle));
			lock (iLock)
				iHandles[handle] = aObject;
			return handle;
		}

		public static JavaVmObject Get(IntPtr aHandle)
		{
			if (aHandle == IntPtr.Zero)
				return null;
			lock (iLock)
			{
				JavaVmObject found;
				if (!iHandles.TryGetValue(aHandle, out found))
					throw new InvalidOperationException("Invalid JNI handle 0x" + aHandle.ToString("x"));
				return found;
			}
		}

		public static void DeleteHandle(IntPtr aHandle)
		{
			if (aHandle == IntPtr.Zero)
				return;
			lock (iLock)
				iHandles.Remove(aHandle);
		}

		/// <summary>The class object for a JNI class name, one per name.</summary>
		public static JavaVmObject GetClass(string aClassName)
		{
			lock (iLock)
			{
				JavaVmObject found;
				if (!iClasses.TryGetValue(aClassName, out found))
				{
					found = new JavaVmObject("java/lang/Class", aClassName);
					found.Value = aClassName;
					iClasses[aClassName] = found;
					found.Fields["$handle"] = NewHandle(found);
				}
				return found;
			}
		}

		public static IntPtr GetClassHandle(string aClassName)
		{
			return (IntPtr)GetClass(aClassName).Fields["$handle"];
		}

		/// <summary>An enum constant: one object per class and name, whoever asks.</summary>
		public static JavaVmObject GetEnumConstant(string aClassName, string aName)
		{
			string key = aClassName + "." + aName;
			lock (iLock)
			{
				JavaVmObject found;
				if (!iEnumConstants.TryGetValue(key, out found))
				{
					found = new JavaVmObject(aClassName, aName);
					found.Ordinal = JavaLibrary.EnumOrdinal(aClassName, aName);
					iEnumConstants[key] = found;
				}
				return found;
			}
		}

		/// <summary>A field or method id: names the class, the member and its signature.</summary>
		public static IntPtr MemberId(IntPtr aClass, string aName, string aSignature)
		{
			string className = (string)Get(aClass).Value;
			IntPtr id = new IntPtr(Interlocked.Increment(ref iNextHandle));
			lock (iLock)
				iMemberIds[id] = new string[] { className, aName, aSignature };
			return id;
		}

		public static string[] Member(IntPtr aId)
		{
			lock (iLock)
				return iMemberIds[aId];
		}

		/// <summary>The stand-in's form of a managed value: peers and strings become Java objects.</summary>
		public static object ToJava(object aValue)
		{
			if (aValue == null)
				return null;
			if (aValue is Java.Lang.Object peer)
				return peer.VmObject;
			if (aValue is string text)
				return new JavaVmObject("java/lang/String", text);
			return aValue;
		}

		/// <summary>The managed form of a stored value, as the peer type T.</summary>
		public static object FromJava(object aValue, Type aType)
		{
			if (aValue is JavaVmObject javaObject)
			{
				if (javaObject.ClassName == "java/lang/String" && (aType == typeof(string) || aType == typeof(object)))
					return javaObject.Value;
				if (javaObject.Value is IList list && javaObject.ClassName == "java/util/ArrayList" && !typeof(Java.Lang.Object).IsAssignableFrom(aType))
					return list;
				return Java.Lang.Object.GetPeer(javaObject, typeof(Java.Lang.Object).IsAssignableFrom(aType) || aType.IsInterface ? aType : typeof(Java.Lang.Object));
			}
			if (aValue != null && aType != typeof(object) && !aType.IsInstanceOfType(aValue) && aValue is IConvertible)
				return Convert.ChangeType(aValue, Nullable.GetUnderlyingType(aType) ?? aType);
			return aValue;
		}
	}
}
