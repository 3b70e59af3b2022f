// Stand-in for the Android runtime and its JVM: java.lang.Object's managed peer. A peer holds a
// handle to its object in the stand-in JVM's table; the same Java object always comes back as the
// same peer.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

		public Object()
		{
			if (Handle != IntPtr.Zero)
				return;
			// A managed class of the program's own: its Java object is of its registered class.
			IntPtr handle = JavaVm.NewHandle(new JavaVmObject(RegisteredName(GetType())));
			SetHandle(handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			if (aHandle != IntPtr.Zero)
				SetHandle(aHandle, aTransfer);
		}

		public IntPtr Handle { get; private set; }

		internal JavaVmObject VmObject
		{
			get { return JavaVm.Get(Handle); }
		}

		public JniObjectReference PeerReference
		{
			get { return new JniObjectReference(Handle, JniObjectReferenceType.Global); }
		}

		public virtual JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass
		{
			get { return JavaVm.GetClassHandle(RegisteredName(GetType())); }
		}

		protected virtual Type ThresholdType
		{
			get { return typeof(Object); }
		}

		/// <summary>Binds this peer to the object the handle names; the peer keeps a handle of its own.</summary>
		protected void SetHandle(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			JavaVmObject javaObject = JavaVm.Get(aHandle);
			Handle = JavaVm.NewHandle(javaObject);
			javaObject.Peer = this;
			if (aTransfer == JniHandleOwnership.TransferLocalRef)
				JavaVm.DeleteHandle(aHandle);
		}

		public static T GetObject<T>(IntPtr aHandle, JniHandleOwnership aTransfer) where T : class, IJavaObject
		{
			if (aHandle == IntPtr.Zero)
				return null;
			JavaVmObject javaObject = JavaVm.Get(aHandle);
			if (aTransfer == JniHandleOwnership.TransferLocalRef)
				JavaVm.DeleteHandle(aHandle);
			return (T)GetPeer(javaObject, typeof(T));
		}

		public static T GetObject<T>(IntPtr aJniEnv, IntPtr aHandle, JniHandleOwnership aTransfer) where T : class, IJavaObject
		{
			return GetObject<T>(aHandle, aTransfer);
		}

		/// <summary>The peer of a Java object as the given type: the bound one, or a new one built
		/// through the type's (IntPtr, JniHandleOwnership) constructor.</summary>
		internal static object GetPeer(JavaVmObject aObject, Type aType)
		{
			if (aObject == null)
				return null;
			// one peer per object and type, even when threads ask at once
			lock (aObject)
				return aObject.Peer != null && aType.IsInstanceOfType(aObject.Peer) ? aObject.Peer : NewPeer(aObject, aType);
		}

		static object NewPeer(JavaVmObject aObject, Type aType)
		{
			Type peerType = aType;
			if (aType.IsInterface || aType.IsAbstract)
				peerType = aType.Assembly.GetType(aType.FullName + "Invoker") ?? aType.Assembly.GetType(aType.Namespace + "." + aType.Name + "Invoker");
			if (peerType == null)
				throw new InvalidCastException("No peer type for " + aType.FullName);
			ConstructorInfo constructor = peerType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new Type[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
			if (constructor == null)
				throw new InvalidCastException("No (IntPtr, JniHandleOwnership) constructor on " + peerType.FullName);
			return constructor.Invoke(new object[] { JavaVm.NewHandle(aObject), JniHandleOwnership.TransferLocalRef });
		}

		internal static string RegisteredName(Type aType)
		{
			for (Type type = aType; type != null; type = type.BaseType)
			{
				RegisterAttribute register = type.GetCustomAttribute<RegisterAttribute>(false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>A boolean boxed as a java.lang.Boolean.</summary>
		public static implicit operator Object(bool aValue)
		{
			return new Boolean(aValue);
		}

		public override bool Equals(object aOther)
		{
			Object other = aOther as Object;
			return other != null && (ReferenceEquals(this, other) || (Handle != IntPtr.Zero && other.Handle != IntPtr.Zero && VmObject == other.VmObject));
		}

		public override int GetHashCode()
		{
			return Handle == IntPtr.Zero ? 0 : VmObject.GetHashCode();
		}

		/// <summary>Java's toString: the value of a string, boxed value or enum constant.</summary>
		public override string ToString()
		{
			JavaVmObject javaObject = Handle == IntPtr.Zero ? null : VmObject;
			return javaObject == null ? base.ToString() : javaObject.Value != null ? javaObject.Value.ToString() : javaObject.ClassName.Replace('/', '.') + "@" + javaObject.GetHashCode().ToString("x");
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool aDisposing)
		{
		}
	}
}
