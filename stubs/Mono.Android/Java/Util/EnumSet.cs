// Stand-in for the Android runtime and its JVM: java.util.EnumSet over one enum class, kept in
// the order of the enum's constants.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
	public class EnumSet : Java.Lang.Object, IEnumerable
	{
		public EnumSet(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		/// <summary>
		/// Accepts any class; Java's noneOf throws ClassCastException when the class is not an
		/// enum.
		/// </summary>
		public static EnumSet NoneOf(Java.Lang.Class aElementType)
		{
			JavaVmObject set = new JavaVmObject("java/util/EnumSet", new List<object>());
			set.Fields["elementType"] = aElementType.Name;
			return GetObject<EnumSet>(JavaVm.NewHandle(set), JniHandleOwnership.TransferLocalRef);
		}

		List<object> Items
		{
			get { return (List<object>)VmObject.Value; }
		}

		public bool Add(Java.Lang.Object aItem)
		{
			JavaVmObject constant = aItem.VmObject;
			if ((string)VmObject.Fields["elementType"] != constant.ClassName)
				throw new InvalidCastException(constant.ClassName + " is not of this set's enum class");
			if (Items.Contains(constant))
				return false;
			Items.Add(constant);
			Items.Sort((aLeft, aRight) => ((JavaVmObject)aLeft).Ordinal.CompareTo(((JavaVmObject)aRight).Ordinal));
			return true;
		}

		public bool Contains(Java.Lang.Object aItem)
		{
			return aItem != null && Items.Contains(aItem.VmObject);
		}

		public int Size()
		{
			return Items.Count;
		}

		public IEnumerator GetEnumerator()
		{
			return Items.Select(aItem => JavaVm.FromJava(aItem, typeof(Java.Lang.Object))).ToList().GetEnumerator();
		}
	}
}
