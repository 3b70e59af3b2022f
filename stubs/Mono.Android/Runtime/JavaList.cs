// Stand-in for the Android runtime and its JVM: a java.util.List of the stand-in JVM seen from
// managed code. The view is live: what is added through it lands in the Java object's list, so a
// list read from a field and then added to changes the field's list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	[Register("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList() : base(JavaVm.NewHandle(new JavaVmObject("java/util/ArrayList", new List<object>())), JniHandleOwnership.TransferLocalRef)
		{
		}

		public JavaList(IEnumerable aItems) : this()
		{
			foreach (object item in aItems)
				Add(item);
		}

		public JavaList(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		internal List<object> Items
		{
			get { return (List<object>)VmObject.Value; }
		}

		public static JavaList FromJniHandle(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			return GetObject<JavaList>(aHandle, aTransfer);
		}

		/// <summary>A local handle to the list: the same Java list for a JavaList, else a new one.</summary>
		public static IntPtr ToLocalJniHandle(IList aItems)
		{
			if (aItems == null)
				return IntPtr.Zero;
			JavaList list = aItems as JavaList ?? new JavaList(aItems);
			return JNIEnv.ToLocalJniHandle(list);
		}

		public object this[int aIndex]
		{
			get { return JavaVm.FromJava(Items[aIndex], typeof(object)); }
			set { Items[aIndex] = JavaVm.ToJava(value); }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return Items; }
		}

		public int Add(object aItem)
		{
			Items.Add(JavaVm.ToJava(aItem));
			return Items.Count - 1;
		}

		public void Clear()
		{
			Items.Clear();
		}

		public bool Contains(object aItem)
		{
			return IndexOf(aItem) >= 0;
		}

		public int IndexOf(object aItem)
		{
			object javaItem = JavaVm.ToJava(aItem);
			// Strings match by value; other Java objects match only when they are the same object,
			// where java.util.List.indexOf calls equals on each.
			return Items.FindIndex(aEntry => Equals(aEntry, javaItem) || (aEntry is JavaVmObject entry && javaItem is JavaVmObject other && entry.ClassName == "java/lang/String" && Equals(entry.Value, other.Value)));
		}

		public void Insert(int aIndex, object aItem)
		{
			Items.Insert(aIndex, JavaVm.ToJava(aItem));
		}

		public void Remove(object aItem)
		{
			int index = IndexOf(aItem);
			if (index >= 0)
				Items.RemoveAt(index);
		}

		public void RemoveAt(int aIndex)
		{
			Items.RemoveAt(aIndex);
		}

		public void CopyTo(Array aArray, int aIndex)
		{
			for (int i = 0; i < Count; i++)
				aArray.SetValue(this[i], aIndex + i);
		}

		public IEnumerator GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList()
		{
		}

		public JavaList(IEnumerable<T> aItems) : base(aItems)
		{
		}

		public JavaList(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		public static new JavaList<T> FromJniHandle(IntPtr aHandle, JniHandleOwnership aTransfer)
		{
			return GetObject<JavaList<T>>(aHandle, aTransfer);
		}

		public static IntPtr ToLocalJniHandle(IList<T> aItems)
		{
			if (aItems == null)
				return IntPtr.Zero;
			JavaList<T> list = aItems as JavaList<T> ?? new JavaList<T>(aItems);
			return JNIEnv.ToLocalJniHandle(list);
		}

		public new T this[int aIndex]
		{
			get { return (T)JavaVm.FromJava(Items[aIndex], typeof(T)); }
			set { Items[aIndex] = JavaVm.ToJava(value); }
		}

		public void Add(T aItem)
		{
			base.Add(aItem);
		}

		public bool Contains(T aItem)
		{
			return base.Contains(aItem);
		}

		public int IndexOf(T aItem)
		{
			return base.IndexOf(aItem);
		}

		public void Insert(int aIndex, T aItem)
		{
			base.Insert(aIndex, aItem);
		}

		public bool Remove(T aItem)
		{
			int index = base.IndexOf(aItem);
			if (index >= 0)
				RemoveAt(index);
			return index >= 0;
		}

		public void CopyTo(T[] aArray, int aIndex)
		{
			for (int i = 0; i < Count; i++)
				aArray[aIndex + i] = this[i];
		}

		public new IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}
	}
}
