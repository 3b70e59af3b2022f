// Stand-in for the Android runtime and its JVM: the Java library com.zaltelio.driverservice is
// missing here, so its few methods with logic stand in this one table, keyed by class and
// "name.signature". Fields need no table: they live in each object's field map. Enum values() and
// valueOf(String) work for every bound enum from its managed peer type's registered constants.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	internal static class JavaLibrary
	{
		/// <summary>Constructors with arguments: the fields their arguments set, in order.</summary>
		static readonly Dictionary<string, string[]> iConstructorFields = new Dictionary<string, string[]>
		{
			{ "com/zaltelio/driverservice/ZaltelioSignatureVertex|(ZII)V", new[] { "Draw", "X", "Y" } },
			{ "com/zaltelio/driverservice/ZaltelioPaymentTotals|(II)V", new[] { "Fare", "Gratuity" } },
			{ "com/zaltelio/driverservice/ZaltelioWallStatus|([SZZI)V", new[] { "zones", "blocking", "surging", "surgePercentage" } },
			{ "com/zaltelio/driverservice/ZaltelioBluetoothDevice|(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;Ljava/lang/String;Ljava/lang/String;)V", new[] { "DeviceType", "Name", "Address" } },
			{ "com/zaltelio/driverservice/ZaltelioChallengeProgress|(SLjava/lang/String;Ljava/lang/String;SSI)V", new[] { "imageId", "perkName", "sourceName", "progress", "bookingsGoal", "secondsUntilProgressReset" } },
			{ "com/zaltelio/driverservice/ZaltelioOdometerState|(IJI)V", new[] { "State", "Distance", "WaitingTimeMinutes" } },
			// The first int is the transaction's sequence number (getSequenceNumber), which the service
			// matches on begin, end and abort; the card issuer is a byte field the app sets afterwards.
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|(IZII)V", new[] { "sequenceNumber", "driverPayment", "fare", "surcharge" } },
			// Image, perk name, source name, points, cash: the order the service passes them in
			// (OnBookingComplete), as for ZaltelioChallengeProgress.
			{ "com/zaltelio/driverservice/ZaltelioPerkEarned|(ILjava/lang/String;Ljava/lang/String;II)V", new[] { "imageId", "name", "sourceName", "pointsReward", "cashBonus" } },
			{ "com/zaltelio/driverservice/ZaltelioPerkNotEarned|(ILjava/lang/String;Ljava/lang/String;III)V", new[] { "imageId", "name", "sourceName", "pointsReward", "cashBonus", "held" } },
		};

		/// <summary>Constructors that create list fields, which callers then add to.</summary>
		static readonly Dictionary<string, string[]> iConstructorLists = new Dictionary<string, string[]>
		{
			{ "com/zaltelio/driverservice/ZaltelioZoneDetail|()V", new[] { "Pages.Ljava/util/List;" } },
			{ "com/zaltelio/driverservice/ZaltelioJob$Stage|()V", new[] { "Data.Ljava/util/List;" } },
		};

		/// <summary>Methods with logic, by "class|name.signature": (this, arguments) -> result.</summary>
		static readonly Dictionary<string, Func<JavaVmObject, object[], object>> iMethods = new Dictionary<string, Func<JavaVmObject, object[], object>>
		{
			{ "com/zaltelio/driverservice/ZaltelioChargingArea|getPointCount.()I", (aThis, aArgs) => List(aThis, "Points.Ljava/util/List;").Count },
			{ "com/zaltelio/driverservice/ZaltelioChargingArea|getPoint.(I)Lcom/zaltelio/driverservice/ZaltelioCoordinate;", (aThis, aArgs) => List(aThis, "Points.Ljava/util/List;")[(int)aArgs[0]] },
			{ "com/zaltelio/driverservice/ZaltelioZonePolygon|getPointCount.()I", (aThis, aArgs) => List(aThis, "Points.Ljava/util/List;").Count },
			{ "com/zaltelio/driverservice/ZaltelioZonePolygon|getPoint.(I)Lcom/zaltelio/driverservice/ZaltelioZonePolygon$ZonePoint;", (aThis, aArgs) => List(aThis, "Points.Ljava/util/List;")[(int)aArgs[0]] },
			{ "com/zaltelio/driverservice/ZaltelioWallStatus|isBlocking.()Z", (aThis, aArgs) => Field(aThis, "blocking.Z") ?? false },
			{ "com/zaltelio/driverservice/ZaltelioWallStatus|isSurging.()Z", (aThis, aArgs) => Field(aThis, "surging.Z") ?? false },
			{ "com/zaltelio/driverservice/ZaltelioWallStatus|getSurgePercentage.()I", (aThis, aArgs) => Field(aThis, "surgePercentage.I") ?? 0 },
			{ "com/zaltelio/driverservice/ZaltelioWallStatus|getZones.()[S", (aThis, aArgs) => Field(aThis, "zones.[S") },
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|getSequenceNumber.()I", (aThis, aArgs) => Field(aThis, "sequenceNumber.I") ?? 0 },
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|isDriverPayment.()Z", (aThis, aArgs) => Field(aThis, "driverPayment.Z") ?? false },
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|getFare.()I", (aThis, aArgs) => Field(aThis, "fare.I") ?? 0 },
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|getSurcharge.()I", (aThis, aArgs) => Field(aThis, "surcharge.I") ?? 0 },
			// What the card is charged: fare, surcharge and the gratuity (a negative gratuity means none).
			{ "com/zaltelio/driverservice/ZaltelioPaymentTransaction|getTotal.()I", (aThis, aArgs) =>
				(int)(Field(aThis, "fare.I") ?? 0) + (int)(Field(aThis, "surcharge.I") ?? 0) + Math.Max((int)(Field(aThis, "Gratuity.I") ?? 0), 0) },
		};

		static object Field(JavaVmObject aThis, string aField)
		{
			object value;
			return aThis.Fields.TryGetValue(aField, out value) ? value : null;
		}

		/// <summary>A list field's items; a list field never set reads as empty.</summary>
		static IList List(JavaVmObject aThis, string aField)
		{
			JavaVmObject list = Field(aThis, aField) as JavaVmObject;
			return list == null ? new List<object>() : (IList)list.Value;
		}

		/// <summary>The class that an object type signature ("Lpkg/Name;") names.</summary>
		internal static string ClassOf(string aSignature)
		{
			return aSignature.StartsWith("L") ? aSignature.Substring(1, aSignature.Length - 2) : aSignature;
		}

		/// <summary>The parameter type signatures of a method signature "(...)R".</summary>
		static List<string> Parameters(string aSignature)
		{
			List<string> parameters = new List<string>();
			int index = aSignature.IndexOf('(') + 1;
			while (aSignature[index] != ')')
			{
				int start = index;
				while (aSignature[index] == '[')
					index++;
				if (aSignature[index] == 'L')
					index = aSignature.IndexOf(';', index);
				index++;
				parameters.Add(aSignature.Substring(start, index - start));
			}
			return parameters;
		}

		static unsafe object[] Arguments(string aSignature, JniArgumentValue* aParameters)
		{
			List<string> parameters = Parameters(aSignature);
			object[] arguments = new object[parameters.Count];
			for (int i = 0; i < arguments.Length; i++)
			{
				object value = aParameters[i].Read(parameters[i][0]);
				arguments[i] = value is IntPtr handle ? JavaVm.Get(handle) : value;
			}
			return arguments;
		}

		internal static unsafe void Construct(string aClassName, string aSignature, JavaVmObject aThis, JniArgumentValue* aParameters)
		{
			string[] names;
			if (iConstructorLists.TryGetValue(aClassName + "|" + aSignature, out names))
			{
				foreach (string name in names)
					aThis.Fields[name] = new JavaVmObject("java/util/ArrayList", new List<object>());
			}
			if (aSignature == "()V")
				return;
			if (!iConstructorFields.TryGetValue(aClassName + "|" + aSignature, out names))
				throw new NotSupportedException("Constructor " + aClassName + aSignature + " is not in the Java library table");
			List<string> parameters = Parameters(aSignature);
			object[] arguments = Arguments(aSignature, aParameters);
			for (int i = 0; i < names.Length; i++)
				aThis.Fields[names[i] + "." + parameters[i]] = arguments[i];
		}

		internal static unsafe object Invoke(string aClassName, string aEncodedMember, JavaVmObject aThis, JniArgumentValue* aParameters)
		{
			int dot = aEncodedMember.IndexOf('.');
			string name = aEncodedMember.Substring(0, dot);
			string signature = aEncodedMember.Substring(dot + 1);
			object[] arguments = Arguments(signature, aParameters);
			Func<JavaVmObject, object[], object> method;
			if (iMethods.TryGetValue(aClassName + "|" + aEncodedMember, out method))
				return method(aThis, arguments);
			if (aThis == null && name == "values")
				return new JavaVmObject("[L" + aClassName + ";", EnumNames(aClassName).Select(aName => (object)JavaVm.GetEnumConstant(aClassName, aName)).ToArray());
			if (aThis == null && name == "valueOf")
			{
				string constant = (string)((JavaVmObject)arguments[0]).Value;
				if (!EnumNames(aClassName).Contains(constant))
					throw new ArgumentException("No enum constant " + aClassName.Replace('/', '.') + "." + constant);
				return JavaVm.GetEnumConstant(aClassName, constant);
			}
			throw new NotSupportedException("Method " + aClassName + "." + aEncodedMember + " is not in the Java library table");
		}

		static readonly Dictionary<string, List<string>> iEnumNames = new Dictionary<string, List<string>>();

		/// <summary>An enum's constant names in declaration order, read from its bound peer type.</summary>
		static List<string> EnumNames(string aClassName)
		{
			lock (iEnumNames)
			{
				List<string> names;
				if (iEnumNames.TryGetValue(aClassName, out names))
					return names;
				names = new List<string>();
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try
					{
						types = assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException exception)
					{
						types = exception.Types.Where(aType => aType != null).ToArray();
					}
					Type peerType = types.FirstOrDefault(aType => typeof(Java.Lang.Enum).IsAssignableFrom(aType)
						&& aType.GetCustomAttribute<RegisterAttribute>(false)?.Name == aClassName);
					if (peerType == null)
						continue;
					names.AddRange(peerType.GetProperties(BindingFlags.Public | BindingFlags.Static)
						.Where(aProperty => aProperty.PropertyType == peerType && aProperty.GetCustomAttribute<RegisterAttribute>() != null)
						.OrderBy(aProperty => aProperty.MetadataToken)
						.Select(aProperty => aProperty.GetCustomAttribute<RegisterAttribute>().Name));
					break;
				}
				iEnumNames[aClassName] = names;
				return names;
			}
		}

		internal static int EnumOrdinal(string aClassName, string aName)
		{
			return EnumNames(aClassName).IndexOf(aName);
		}
	}
}
