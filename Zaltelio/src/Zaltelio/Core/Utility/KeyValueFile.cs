using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Zaltelio.Core.Utility
{
	/// <summary>
	/// The plain text that the program's own data files are kept in: one "Name=Value" a line.
	/// Blank lines and lines starting with '#' are comments.
	/// </summary>
	public static class KeyValueFile
	{
		/// <summary>
		/// The names and values in the text, in order, or null when a line holds no '=' after a
		/// name.
		/// </summary>
		public static List<KeyValuePair<string, string>> Parse(string aText)
		{
			var values = new List<KeyValuePair<string, string>>();

			foreach (string line in aText.Split('\n'))
			{
				string text = line.Trim();

				if (text.Length == 0 || text.StartsWith("#"))
				{
					continue;
				}

				int separator = text.IndexOf('=');

				if (separator <= 0)
				{
					return null;
				}

				values.Add(new KeyValuePair<string, string>(text.Substring(0, separator).Trim(),
					text.Substring(separator + 1).Trim()));
			}

			return values;
		}

		/// <summary>
		/// The names and values of the file as a table, or null when the file is missing or a line
		/// is not a name and value.
		/// </summary>
		public static Dictionary<string, string> Read(string aPath)
		{
			if (!File.Exists(aPath))
			{
				return null;
			}

			var values = Parse(File.ReadAllText(aPath, Encoding.UTF8));

			if (values == null)
			{
				return null;
			}

			var table = new Dictionary<string, string>();

			foreach (var value in values)
			{
				table[value.Key] = value.Value;
			}

			return table;
		}

		/// <summary>
		/// The text of the names and values, as Parse reads it back.
		/// </summary>
		public static string Format(IEnumerable<KeyValuePair<string, object>> aValues)
		{
			StringBuilder text = new StringBuilder();

			foreach (var value in aValues)
			{
				text.Append(value.Key).Append('=').Append(Convert.ToString(value.Value, System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
			}

			return text.ToString();
		}
	}
}
