/*
 * Saves and restores the device security record as UTF-8 "Name=Value" text in the app's files
 * folder. Save gathers the ids, program, Web API, logging, endpoint and system-setting values
 * under fixed names, writes them through KeyValueFile and returns the bytes it wrote. Load reads
 * the file back under the same names, parsing numbers with the invariant culture and endpoint
 * lists with ParseEndPoints, which reverses FormatEndPoints. Load looks up each name directly, so
 * a name added to Save needs a matching parse in Load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Zaltelio.Core.Utility;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Network;
using MdtEndPoint = Com.Zaltelio.Driverservice.MdtEndPoint;

namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// The device security record as it is kept in the app's files folder and handed to the comms
	/// layer: one "Name=Value" a line, endpoints as "host:port" with commas between them.
	/// </summary>
	public static class DeviceSecurityStore
	{
		/// <summary>
		/// Save and Load both join this name to the folder they are given.
		/// </summary>
		public const string FileName = "DeviceSecurity.txt";

		/// <summary>
		/// Writes the record and returns what was written.
		/// </summary>
		public static byte[] Save(string aFilesFolder, DeviceSecurity aSecurity)
		{
			var settings = aSecurity.SystemSettings;
			// These keys must match the ones Load looks up; a key missing from the file makes Load
			// fail with KeyNotFoundException. Country is stored as its ushort number, which Load
			// casts back to CountryCode.
			var values = new Dictionary<string, object>
			{
				{ "SystemId", aSecurity.SystemId },
				{ "CloudAppMdtId", aSecurity.CloudAppMdtId },
				{ "Country", (ushort)aSecurity.Country },
				{ "CommsSecurityLevel", aSecurity.CommsSecurityLevel },
				{ "CurrentProgramId", aSecurity.CurrentProgramId },
				{ "RequiredProgramId", aSecurity.RequiredProgramId },
				{ "CurrentProgramVersion", aSecurity.CurrentProgramVersion },
				{ "RequiredProgramVersion", aSecurity.RequiredProgramVersion },
				{ "ActivationComplete", aSecurity.iActivationComplete },
				{ "DeviceStamp", aSecurity.iDeviceStamp },
				{ "WebApiHost", aSecurity.WebApiHost },
				{ "WebApiPort", aSecurity.WebApiPort },
				{ "WebApiHttps", aSecurity.WebApiHttps },
				{ "TcpSystemComms", aSecurity.TcpSystemComms },
				{ "Logging", aSecurity.Logging },
				{ "DataChannelEndPoints", FormatEndPoints(aSecurity.EndPoints.DataChannelEndPoints) },
				{ "WebApiEndPoints", FormatEndPoints(aSecurity.EndPoints.WebApiEndPoints) },
				{ "AllowPickUpIfMeterDisconnected", settings.AllowPickUpIfMeterDisconnected },
				{ "RecalculateFareAutomaticWaitingTime", settings.RecalculateFareAutomaticWaitingTime },
				{ "RecalculateFareDisplayOnlyInApp", settings.RecalculateFareDisplayOnlyInApp },
				{ "RecalculateFareRankJobs", settings.RecalculateFareRankJobs },
				{ "CardReaderSupportsGratuity", settings.CardReaderSupportsGratuity },
				{ "MeterOnImpliesPob", settings.MeterOnImpliesPob },
				{ "RejectJobNoCardReader", settings.RejectJobNoCardReader }
			};

			// The returned bytes are the same bytes written to the file, so the caller passes on
			// exactly the file's content.
			byte[] record = Encoding.UTF8.GetBytes(KeyValueFile.Format(values));
			// WriteAllBytes replaces any earlier record as a whole.
			File.WriteAllBytes(Path.Combine(aFilesFolder, FileName), record);
			return record;
		}

		/// <summary>
		/// Reads the kept record into the device security; false when there is none. A damaged
		/// record is read up to its first bad value.
		/// </summary>
		public static bool Load(string aFilesFolder, DeviceSecurity aSecurity)
		{
			var values = KeyValueFile.Read(Path.Combine(aFilesFolder, FileName));

			// A null from KeyValueFile.Read counts as no record.
			if (values == null)
			{
				return false;
			}

			try
			{
				var settings = aSecurity.SystemSettings;

				// This is created before any value is parsed, so the two endpoint lists below have
				// an object to go into.
				if (aSecurity.iEndPointSettings == null)
				{
					aSecurity.iEndPointSettings = new EndPointSettings();
				}

				// Values are set one at a time as they parse. When one fails, the values above it
				// stay set and Load returns false, so a damaged record is read up to its first bad
				// value.
				aSecurity.SystemId = ushort.Parse(values["SystemId"], CultureInfo.InvariantCulture);
				aSecurity.CloudAppMdtId = ushort.Parse(values["CloudAppMdtId"], CultureInfo.InvariantCulture);
				aSecurity.Country = (CountryCode)ushort.Parse(values["Country"], CultureInfo.InvariantCulture);
				aSecurity.CommsSecurityLevel = byte.Parse(values["CommsSecurityLevel"], CultureInfo.InvariantCulture);
				aSecurity.CurrentProgramId = long.Parse(values["CurrentProgramId"], CultureInfo.InvariantCulture);
				aSecurity.RequiredProgramId = long.Parse(values["RequiredProgramId"], CultureInfo.InvariantCulture);
				aSecurity.CurrentProgramVersion = int.Parse(values["CurrentProgramVersion"], CultureInfo.InvariantCulture);
				aSecurity.RequiredProgramVersion = int.Parse(values["RequiredProgramVersion"], CultureInfo.InvariantCulture);
				aSecurity.iActivationComplete = bool.Parse(values["ActivationComplete"]);
				aSecurity.iDeviceStamp = uint.Parse(values["DeviceStamp"], CultureInfo.InvariantCulture);
				aSecurity.WebApiHost = values["WebApiHost"];
				aSecurity.WebApiPort = int.Parse(values["WebApiPort"], CultureInfo.InvariantCulture);
				aSecurity.WebApiHttps = bool.Parse(values["WebApiHttps"]);
				aSecurity.TcpSystemComms = bool.Parse(values["TcpSystemComms"]);
				aSecurity.Logging = byte.Parse(values["Logging"], CultureInfo.InvariantCulture);
				aSecurity.iEndPointSettings.iDataChannelEndPoints = ParseEndPoints(values["DataChannelEndPoints"]);
				aSecurity.iEndPointSettings.iWebApiEndPoints = ParseEndPoints(values["WebApiEndPoints"]);
				settings.AllowPickUpIfMeterDisconnected = bool.Parse(values["AllowPickUpIfMeterDisconnected"]);
				settings.RecalculateFareAutomaticWaitingTime = bool.Parse(values["RecalculateFareAutomaticWaitingTime"]);
				settings.RecalculateFareDisplayOnlyInApp = bool.Parse(values["RecalculateFareDisplayOnlyInApp"]);
				settings.RecalculateFareRankJobs = bool.Parse(values["RecalculateFareRankJobs"]);
				settings.CardReaderSupportsGratuity = bool.Parse(values["CardReaderSupportsGratuity"]);
				settings.MeterOnImpliesPob = bool.Parse(values["MeterOnImpliesPob"]);
				settings.RejectJobNoCardReader = bool.Parse(values["RejectJobNoCardReader"]);
				return true;
			}
			catch (Exception e) when (e is KeyNotFoundException || e is FormatException || e is OverflowException)
			{
				// Only a missing name, bad text or an out-of-range number becomes false here; any
				// other exception goes to the caller.
				return false;
			}
		}

		/// <summary>
		/// Each endpoint is joined as host:port. An empty list gives an empty string, which
		/// ParseEndPoints reads back as an empty list.
		/// </summary>
		private static string FormatEndPoints(List<MdtEndPoint> aEndPoints)
		{
			var items = new List<string>();

			foreach (MdtEndPoint endPoint in aEndPoints)
			{
				// The port is formatted with the invariant culture, so Load's invariant parse can
				// read it back.
				items.Add(endPoint.Host + ":" + endPoint.Port.ToString(CultureInfo.InvariantCulture));
			}

			return string.Join(",", items);
		}

		private static List<MdtEndPoint> ParseEndPoints(string aText)
		{
			var endPoints = new List<MdtEndPoint>();

			// RemoveEmptyEntries means empty text or stray commas give no endpoints.
			foreach (string item in aText.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// The split is at the last colon, so only the text after it is the port. For
				// example, "relay:5000" gives host "relay" and port 5000.
				int separator = item.LastIndexOf(':');

				// No colon (-1) or an empty host (0) is rejected; Load catches this
				// FormatException.
				if (separator <= 0)
				{
					throw new FormatException("Endpoint without a port: " + item);
				}

				// An empty port, as in "relay:", throws FormatException, and a port too large for
				// int throws OverflowException; Load catches both.
				endPoints.Add(new MdtEndPoint
				{
					Host = item.Substring(0, separator),
					Port = int.Parse(item.Substring(separator + 1), CultureInfo.InvariantCulture)
				});
			}

			return endPoints;
		}
	}
}
