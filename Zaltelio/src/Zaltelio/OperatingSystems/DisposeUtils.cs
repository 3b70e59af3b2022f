using System;

namespace Zaltelio.OperatingSystems
{
	public static class DisposeUtils
	{
		/// <summary>
		/// Disposes the object, if there is one, and clears the reference so it is not used or
		/// disposed again.
		/// </summary>
		public static void DisposeIfNotNull<T>(ref T aObject) where T : class, IDisposable
		{
			if (aObject != null)
			{
				T disposable = aObject;
				aObject = null;
				disposable.Dispose();
			}
		}
	}
}
