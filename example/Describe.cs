using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Com.Zaltelio.Driverservice;

namespace Zaltelio.Example
{
	/// <summary>
	/// Values the service hands the driver app, as text: a binding object as its properties, a
	/// list as its items.
	/// </summary>
	public static class Describe
	{
		public static string Value(object aValue)
		{
			if (aValue == null)
			{
				return "null";
			}

			if (aValue is string)
			{
				return "\"" + aValue + "\"";
			}

			if (aValue is byte[])
			{
				return "[" + ((byte[])aValue).Length + " bytes]";
			}

			if (aValue is IEnumerable)
			{
				var items = new List<string>();

				foreach (object item in (IEnumerable)aValue)
				{
					items.Add(Value(item));
				}

				return "[" + string.Join(", ", items) + "]";
			}

			if (aValue.GetType().Assembly == typeof(ZaltelioConfig).Assembly && !(aValue is Java.Lang.Enum))
			{
				var properties = new List<string>();

				foreach (PropertyInfo property in aValue.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					// overrides, such as JniPeerMembers, are the binding's plumbing, not its data
					if (property.CanRead && property.GetIndexParameters().Length == 0 &&
						property.GetMethod.GetBaseDefinition() == property.GetMethod)
					{
						properties.Add(property.Name + " = " + Value(property.GetValue(aValue)));
					}
				}

				return "{ " + string.Join(", ", properties) + " }";
			}

			return aValue.ToString();
		}

		public static string Call(string aName, params object[] aArgs)
		{
			var args = new List<string>();

			foreach (object arg in aArgs)
			{
				args.Add(Value(arg));
			}

			return aName + "(" + string.Join(", ", args) + ")";
		}
	}
}
