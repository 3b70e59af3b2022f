using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Zaltelio.Core.Utility;
using Zaltelio.Parameters;

namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// The programmer data: the device's parameter values, one "Section.Name=Value" a line, where
	/// Section is a section of Configuration, or DeviceSecurity for the ids and country the device
	/// has until its registration gives its own. A list is written with commas between its items.
	/// The service ships the file beside its assemblies (Assets); the first start copies it to the
	/// app's files folder, and every start reads it from there.
	/// </summary>
	public static class ProgrammerData
	{
		public const string FileName = "ProgrammerData.txt";

		/// <summary>
		/// Sets the parameters from the file. A file that is damaged sets none of them.
		/// </summary>
		public static ConfigSecurityError Load(string aFilesFolder)
		{
			string path = Path.Combine(aFilesFolder, FileName);

			if (!File.Exists(path))
			{
				string shipped = Path.Combine(AppContext.BaseDirectory, "Assets", FileName);

				if (!File.Exists(shipped))
				{
					return ConfigSecurityError.NoProgrammerData;
				}

				File.Copy(shipped, path);
			}

			var lines = KeyValueFile.Parse(File.ReadAllText(path, Encoding.UTF8));

			if (lines == null)
			{
				return ConfigSecurityError.DamagedProgrammerData;
			}

			// Every value is read before any is set.
			var targets = new List<object>();
			var properties = new List<PropertyInfo>();
			var values = new List<object>();

			foreach (var line in lines)
			{
				int separator = line.Key.IndexOf('.');
				object section = separator > 0 ? GetSection(line.Key.Substring(0, separator)) : null;
				PropertyInfo property = section == null ? null :
					section.GetType().GetProperty(line.Key.Substring(separator + 1), BindingFlags.Public | BindingFlags.Instance);
				object value;

				if (property == null || !property.CanWrite || !TryConvert(line.Value, property.PropertyType, out value))
				{
					return ConfigSecurityError.DamagedProgrammerData;
				}

				targets.Add(section);
				properties.Add(property);
				values.Add(value);
			}

			for (int i = 0; i < targets.Count; i++)
			{
				properties[i].SetValue(targets[i], values[i]);
			}

			return ConfigSecurityError.None;
		}

		private static object GetSection(string aName)
		{
			if (aName == "DeviceSecurity")
			{
				return DeviceSecurity.Current;
			}

			PropertyInfo section = typeof(Configuration).GetProperty(aName, BindingFlags.Public | BindingFlags.Instance);
			return section == null ? null : section.GetValue(Configuration.Current);
		}

		private static bool TryConvert(string aText, Type aType, out object aValue)
		{
			aValue = null;

			if (aType.IsArray)
			{
				string[] items = aText.Length == 0 ? new string[0] : aText.Split(',');
				Array array = Array.CreateInstance(aType.GetElementType(), items.Length);

				for (int i = 0; i < items.Length; i++)
				{
					object item;

					if (!TryConvert(items[i].Trim(), aType.GetElementType(), out item))
					{
						return false;
					}

					array.SetValue(item, i);
				}

				aValue = array;
				return true;
			}

			if (aType == typeof(string))
			{
				aValue = aText;
				return true;
			}

			if (aType.IsEnum)
			{
				return Enum.TryParse(aType, aText, false, out aValue) && Enum.IsDefined(aType, aValue);
			}

			try
			{
				aValue = Convert.ChangeType(aText, aType, CultureInfo.InvariantCulture);
				return true;
			}
			catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
			{
				return false;
			}
		}
	}
}
