// Stand-in for the Android runtime and its JVM: the JNI calls the binding makes, over the
// stand-in JVM's handle table. Calls into Java methods (Call*Method) only happen when a Java
// object implements an interface; the host here is C#, so they are not supported.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		public static void DeleteLocalRef(IntPtr aHandle)
		{
			JavaVm.DeleteHandle(aHandle);
		}

		public static IntPtr NewGlobalRef(IntPtr aHandle)
		{
			return JavaVm.NewHandle(JavaVm.Get(aHandle));
		}

		public static void DeleteGlobalRef(IntPtr aHandle)
		{
			JavaVm.DeleteHandle(aHandle);
		}

		public static IntPtr NewString(string aValue)
		{
			return aValue == null ? IntPtr.Zero : JavaVm.NewHandle(new JavaVmObject("java/lang/String", aValue));
		}

		public static string GetString(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			JavaVmObject javaObject = JavaVm.Get(aHandle);
			if (aTransfer == JniHandleOwnership.TransferLocalRef)
				JavaVm.DeleteHandle(aHandle);
			return javaObject == null ? null : (string)javaObject.Value;
		}

		public static IntPtr ToLocalJniHandle(IJavaObject aValue)
		{
			return aValue == null ? IntPtr.Zero : JavaVm.NewHandle(JavaVm.Get(aValue.Handle));
		}

		/// <summary>A new Java array holding a copy of the managed one (peers as their objects).</summary>
		public static IntPtr NewArray<T>(T[] aArray)
		{
			if (aArray == null)
				return IntPtr.Zero;
			// The class name is "[" plus the managed element type's name, so an int[] gives
			// "[Int32", not a JNI descriptor such as "[I".
			return JavaVm.NewHandle(new JavaVmObject("[" + typeof(T).Name, ToJavaArray(aArray)));
		}

		internal static Array ToJavaArray(Array aArray)
		{
			Type elementType = aArray.GetType().GetElementType();
			if (elementType.IsPrimitive)
				return (Array)aArray.Clone();
			return aArray.Cast<object>().Select(JavaVm.ToJava).ToArray();
		}

		/// <summary>A managed copy of a Java array, with elements of the given type.</summary>
		public static Array GetArray(IntPtr aHandle, JniHandleOwnership aTransfer, Type aElementType)
		{
			JavaVmObject javaObject = JavaVm.Get(aHandle);
			if (aTransfer == JniHandleOwnership.TransferLocalRef)
				JavaVm.DeleteHandle(aHandle);
			if (javaObject == null)
				return null;
			Array source = (Array)javaObject.Value;
			Array result = Array.CreateInstance(aElementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue(JavaVm.FromJava(source.GetValue(i), aElementType), i);
			return result;
		}

		public static T[] GetArray<T>(IntPtr aHandle)
		{
			return (T[])GetArray(aHandle, JniHandleOwnership.DoNotTransfer, typeof(T));
		}

		/// <summary>Copies a managed array into an existing Java array.</summary>
		public static void CopyArray(Array aSource, IntPtr aDestination)
		{
			if (aSource == null || aDestination == IntPtr.Zero)
				return;
			Array.Copy(ToJavaArray(aSource), (Array)JavaVm.Get(aDestination).Value, aSource.Length);
		}

		/// <summary>Copies an existing Java array into a managed one.</summary>
		public static void CopyArray(IntPtr aSource, Array aDestination)
		{
			if (aSource == IntPtr.Zero || aDestination == null)
				return;
			Array copy = GetArray(aSource, JniHandleOwnership.DoNotTransfer, aDestination.GetType().GetElementType());
			Array.Copy(copy, aDestination, aDestination.Length);
		}

		public static IntPtr GetObjectClass(IntPtr aHandle)
		{
			return JavaVm.GetClassHandle(JavaVm.Get(aHandle).ClassName);
		}

		public static string GetClassNameFromInstance(IntPtr aHandle)
		{
			return JavaVm.Get(aHandle).ClassName.Replace('/', '.');
		}

		/// <summary>True when the object is of the class, or its peer implements the class's binding.</summary>
		public static bool IsInstanceOf(IntPtr aHandle, IntPtr aClass)
		{
			// Unlike JNI's IsInstanceOf, the Java superclass chain is not walked: only the
			// object's own class and the registered names of its peer's type and that type's
			// interfaces are compared, so an object with no peer matches only its exact class.
			JavaVmObject javaObject = JavaVm.Get(aHandle);
			string className = (string)JavaVm.Get(aClass).Value;
			if (javaObject.ClassName == className)
				return true;
			Type peerType = javaObject.Peer?.GetType();
			return peerType != null && peerType.GetInterfaces().Concat(new[] { peerType }).Any(aType =>
				Java.Lang.Object.RegisteredName(aType) == className);
		}

		public static IntPtr GetMethodID(IntPtr aClass, string aName, string aSignature)
		{
			return JavaVm.MemberId(aClass, aName, aSignature);
		}

		public static IntPtr GetStaticFieldID(IntPtr aClass, string aName, string aSignature)
		{
			return JavaVm.MemberId(aClass, aName, aSignature);
		}

		/// <summary>A static object field of a bound class: its enum constant.</summary>
		public static IntPtr GetStaticObjectField(IntPtr aClass, IntPtr aFieldId)
		{
			// Every static object field is read as the enum constant named by the field, of the
			// class its signature names; JNI returns whatever the field holds.
			string[] member = JavaVm.Member(aFieldId);
			return JavaVm.NewHandle(JavaVm.GetEnumConstant(JavaLibrary.ClassOf(member[2]), member[1]));
		}

		static Exception JavaCall(IntPtr aMethodId)
		{
			string[] member = JavaVm.Member(aMethodId);
			return new NotSupportedException("No Java implementation of " + member[0] + "." + member[1] + member[2] + " runs here");
		}

		public static void CallVoidMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static void CallVoidMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static bool CallBooleanMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static bool CallBooleanMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static sbyte CallByteMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static sbyte CallByteMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static short CallShortMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static short CallShortMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static int CallIntMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static int CallIntMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static long CallLongMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static long CallLongMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static IntPtr CallObjectMethod(IntPtr aHandle, IntPtr aMethodId) { throw JavaCall(aMethodId); }
		public static IntPtr CallObjectMethod(IntPtr aHandle, IntPtr aMethodId, JniArgumentValue* aArgs) { throw JavaCall(aMethodId); }
		public static void CallVoidMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static bool CallBooleanMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static sbyte CallByteMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static short CallShortMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static int CallIntMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static long CallLongMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
		public static IntPtr CallObjectMethod(IntPtr aHandle, IntPtr aMethodId, JValue* aArgs) { throw JavaCall(aMethodId); }
	}
}
