// Stand-in for the Android runtime and its JVM: a binding class's access to its Java class.
// Fields read and write the object's field map in the stand-in JVM (a field never set reads as
// Java's default); methods with logic come from the Java library's table (JavaLibrary).
using System;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers(string aJniPeerTypeName, Type aManagedPeerType)
		{
			JniPeerTypeName = aJniPeerTypeName;
			ManagedPeerType = aManagedPeerType;
			JniPeerType = new JniType(aJniPeerTypeName);
			InstanceFields = new JniInstanceFields(this);
			StaticFields = new JniStaticFields(this);
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
		}

		public string JniPeerTypeName { get; }

		public Type ManagedPeerType { get; }

		public JniType JniPeerType { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticFields StaticFields { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		static JavaVmObject Self(IJavaPeerable aSelf)
		{
			return JavaVm.Get(aSelf.PeerReference.Handle);
		}

		public sealed class JniType
		{
			internal JniType(string aName)
			{
				Name = aName;
			}

			public string Name { get; }

			public JniObjectReference PeerReference
			{
				get { return new JniObjectReference(JavaVm.GetClassHandle(Name), JniObjectReferenceType.Global); }
			}
		}

		public sealed class JniInstanceFields
		{
			internal JniInstanceFields(JniPeerMembers aMembers)
			{
			}

			T Get<T>(string aEncodedMember, IJavaPeerable aSelf)
			{
				object value;
				var fields = Self(aSelf).Fields;
				lock (fields)
					return fields.TryGetValue(aEncodedMember, out value) && value != null ? (T)value : default(T);
			}

			void Set(string aEncodedMember, IJavaPeerable aSelf, object aValue)
			{
				var fields = Self(aSelf).Fields;
				lock (fields)
					fields[aEncodedMember] = aValue;
			}

			public bool GetBooleanValue(string aEncodedMember, IJavaPeerable aSelf) { return Get<bool>(aEncodedMember, aSelf); }
			public sbyte GetSByteValue(string aEncodedMember, IJavaPeerable aSelf) { return Get<sbyte>(aEncodedMember, aSelf); }
			public char GetCharValue(string aEncodedMember, IJavaPeerable aSelf) { return Get<char>(aEncodedMember, aSelf); }
			public short GetInt16Value(string aEncodedMember, IJavaPeerable aSelf) { return Get<short>(aEncodedMember, aSelf); }
			public int GetInt32Value(string aEncodedMember, IJavaPeerable aSelf) { return Get<int>(aEncodedMember, aSelf); }
			public long GetInt64Value(string aEncodedMember, IJavaPeerable aSelf) { return Get<long>(aEncodedMember, aSelf); }
			public float GetSingleValue(string aEncodedMember, IJavaPeerable aSelf) { return Get<float>(aEncodedMember, aSelf); }
			public double GetDoubleValue(string aEncodedMember, IJavaPeerable aSelf) { return Get<double>(aEncodedMember, aSelf); }

			public JniObjectReference GetObjectValue(string aEncodedMember, IJavaPeerable aSelf)
			{
				return new JniObjectReference(JavaVm.NewHandle(Get<JavaVmObject>(aEncodedMember, aSelf)));
			}

			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, bool aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, sbyte aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, char aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, short aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, int aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, long aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, float aValue) { Set(aEncodedMember, aSelf, aValue); }
			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, double aValue) { Set(aEncodedMember, aSelf, aValue); }

			public void SetValue(string aEncodedMember, IJavaPeerable aSelf, JniObjectReference aValue)
			{
				Set(aEncodedMember, aSelf, aValue.IsValid ? JavaVm.Get(aValue.Handle) : null);
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers iMembers;

			internal JniStaticFields(JniPeerMembers aMembers)
			{
				iMembers = aMembers;
			}

			/// <summary>A static object field: an enum constant of the field's class.</summary>
			public JniObjectReference GetObjectValue(string aEncodedMember)
			{
				// Every static object field is read here as an enum constant, with the text before
				// the first dot as the constant's name and the rest mapped to its class by
				// ClassOf; Java.Interop returns whatever the field holds.
				int dot = aEncodedMember.IndexOf('.');
				return new JniObjectReference(JavaVm.NewHandle(JavaVm.GetEnumConstant(JavaLibrary.ClassOf(aEncodedMember.Substring(dot + 1)), aEncodedMember.Substring(0, dot))));
			}
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers iMembers;

			internal JniInstanceMethods(JniPeerMembers aMembers)
			{
				iMembers = aMembers;
			}

			public JniObjectReference StartCreateInstance(string aConstructorSignature, Type aDeclaringType, JniArgumentValue* aParameters)
			{
				// The signature, arguments and aDeclaringType are ignored, so the object always
				// has this binding's Java class; Java.Interop instead allocates an object of the
				// Java class registered for aDeclaringType, which gives a managed subclass's
				// object a class of its own.
				return new JniObjectReference(JavaVm.NewHandle(new JavaVmObject(iMembers.JniPeerTypeName)));
			}

			public void FinishCreateInstance(string aConstructorSignature, IJavaPeerable aSelf, JniArgumentValue* aParameters)
			{
				JavaLibrary.Construct(iMembers.JniPeerTypeName, aConstructorSignature, Self(aSelf), aParameters);
			}

			object Invoke(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters)
			{
				return JavaLibrary.Invoke(iMembers.JniPeerTypeName, aEncodedMember, Self(aSelf), aParameters);
			}

			public void InvokeVirtualVoidMethod(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters) { Invoke(aEncodedMember, aSelf, aParameters); }
			public bool InvokeVirtualBooleanMethod(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters) { return (bool)Invoke(aEncodedMember, aSelf, aParameters); }
			public int InvokeVirtualInt32Method(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters) { return (int)Invoke(aEncodedMember, aSelf, aParameters); }
			public long InvokeVirtualInt64Method(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters) { return (long)Invoke(aEncodedMember, aSelf, aParameters); }

			public JniObjectReference InvokeVirtualObjectMethod(string aEncodedMember, IJavaPeerable aSelf, JniArgumentValue* aParameters)
			{
				return new JniObjectReference(JavaVm.NewHandle((JavaVmObject)Invoke(aEncodedMember, aSelf, aParameters)));
			}
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers iMembers;

			internal JniStaticMethods(JniPeerMembers aMembers)
			{
				iMembers = aMembers;
			}

			public JniObjectReference InvokeObjectMethod(string aEncodedMember, JniArgumentValue* aParameters)
			{
				return new JniObjectReference(JavaVm.NewHandle((JavaVmObject)JavaLibrary.Invoke(iMembers.JniPeerTypeName, aEncodedMember, null, aParameters)));
			}
		}
	}
}
