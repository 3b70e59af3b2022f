using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Zaltelio.Locales;

namespace Zaltelio.Taxi.Data.Receipts
{
	/// <summary>
	/// A receipt's layout as the driver app gives it: lines of text, with a line break between
	/// them, in which a field's name in braces stands for that value of the journey, and the
	/// logo printed above them, in the printer's own image form. The fields are {Distance},
	/// {WaitingTime}, {Fare}, {Extras}, {Gratuity} and {Total} (fare, extras and gratuity), and the
	/// details of the cab that the caller gives ({DriverCallSign}, {VehicleCallSign}, {VatNumber},
	/// {PlateNumber}); a name that is not a field stays as written.
	/// </summary>
	public class ReceiptTemplate
	{
		public ReceiptTemplate(string aText, byte[] aLogo)
		{
			iLines = aText.Replace("\r\n", "\n").Split('\n');
			iLogo = aLogo;
		}

		public byte[] Logo
		{
			get { return iLogo; }
		}

		/// <summary>
		/// The receipt's lines with the fields filled in the locale's formats: the distance from
		/// tenths of the locale's unit, the waiting time from minutes and the money from the
		/// locale's smallest unit.
		/// </summary>
		public List<string> Fill(uint aDistanceTenths, uint aWaitingMinutes, uint aFare, uint aExtras, int aGratuity,
			Dictionary<string, string> aDetails)
		{
			Locale locale = Locale.Current;
			var values = new Dictionary<string, string>(aDetails)
			{
				{ "Distance", FormatDistance(locale, aDistanceTenths) },
				{ "WaitingTime", string.Format("{0}:{1:00}", aWaitingMinutes / 60, aWaitingMinutes % 60) },
				{ "Fare", FormatMoney(locale, aFare) },
				{ "Extras", FormatMoney(locale, aExtras) },
				{ "Gratuity", FormatMoney(locale, aGratuity) },
				{ "Total", FormatMoney(locale, (long)aFare + aExtras + aGratuity) }
			};

			var lines = new List<string>();

			foreach (string line in iLines)
			{
				lines.Add(iField.Replace(line, aMatch =>
				{
					string value;
					return values.TryGetValue(aMatch.Groups[1].Value, out value) ? value : aMatch.Value;
				}));
			}

			return lines;
		}

		private static string FormatDistance(Locale aLocale, uint aTenths)
		{
			return string.Format("{0}.{1} {2}", aTenths / 10, aTenths % 10, aLocale.UseMiles ? "mi" : "km");
		}

		/// <summary>
		/// An amount in the locale's smallest unit (pence, cents) as the currency symbol and the
		/// amount with the locale's decimal places.
		/// </summary>
		private static string FormatMoney(Locale aLocale, long aAmount)
		{
			int places = aLocale.MoneyDecimalPlaceCount;
			long unit = (long)Math.Pow(10, places);
			long amount = Math.Abs(aAmount);
			string text = places == 0 ? amount.ToString() :
				string.Format("{0}.{1}", amount / unit, (amount % unit).ToString().PadLeft(places, '0'));

			return (aAmount < 0 ? "-" : "") + aLocale.CurrencySymbol + text;
		}

		private static readonly Regex iField = new Regex(@"\{(\w+)\}");

		private string[] iLines;
		private byte[] iLogo;
	}
}
