// Stand-in for the Android runtime and its JVM: a Java array of the stand-in JVM seen from
// managed code; reads and writes go to the Java array itself.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public sealed class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		public JavaArray(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		Array Items
		{
			get { return (Array)VmObject.Value; }
		}

		public static JavaArray<T> FromJniHandle(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			return GetObject<JavaArray<T>>(aHandle, aTransfer);
		}

		public static IntPtr ToLocalJniHandle(IList<T> aItems)
		{
			if (aItems == null)
				return IntPtr.Zero;
			if (aItems is JavaArray<T> array)
				return JNIEnv.ToLocalJniHandle(array);
			T[] copy = new T[aItems.Count];
			aItems.CopyTo(copy, 0);
			return JNIEnv.NewArray(copy);
		}

		public T this[int aIndex]
		{
			get { return (T)JavaVm.FromJava(Items.GetValue(aIndex), typeof(T)); }
			set { Items.SetValue(typeof(T).IsPrimitive ? value : JavaVm.ToJava(value), aIndex); }
		}

		public int Count
		{
			get { return Items.Length; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void Add(T aItem)
		{
			throw new NotSupportedException("A Java array has a fixed size");
		}

		public void Clear()
		{
			throw new NotSupportedException("A Java array has a fixed size");
		}

		public bool Contains(T aItem)
		{
			return IndexOf(aItem) >= 0;
		}

		public int IndexOf(T aItem)
		{
			for (int i = 0; i < Count; i++)
			{
				if (Equals(this[i], aItem))
					return i;
			}
			return -1;
		}

		public void Insert(int aIndex, T aItem)
		{
			throw new NotSupportedException("A Java array has a fixed size");
		}

		public bool Remove(T aItem)
		{
			throw new NotSupportedException("A Java array has a fixed size");
		}

		public void RemoveAt(int aIndex)
		{
			throw new NotSupportedException("A Java array has a fixed size");
		}

		public void CopyTo(T[] aArray, int aIndex)
		{
			for (int i = 0; i < Count; i++)
				aArray[aIndex + i] = this[i];
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
