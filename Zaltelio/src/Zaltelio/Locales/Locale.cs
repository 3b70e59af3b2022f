using System.Text;
using Zaltelio.Parameters;

namespace Zaltelio.Locales
{
	/// <summary>
	/// How money, distance and text are shown in the country the device works in. Current is the
	/// locale of the device's country, set when the parameters are loaded.
	/// </summary>
	public class Locale
	{
		private Locale(CountryCode aCountry, string aCurrencySymbol, int aMoneyDecimalPlaces, bool aUseMiles, int aCodePage)
		{
			iCountry = aCountry;
			iCurrencySymbol = aCurrencySymbol;
			iMoneyDecimalPlaces = aMoneyDecimalPlaces;
			iUseMiles = aUseMiles;
			iCodePage = aCodePage;
		}

		/// <summary>
		/// The locale of a country; a country the table does not hold gets the first one's.
		/// </summary>
		public static Locale ForCountry(CountryCode aCountry)
		{
			foreach (Locale locale in iLocales)
			{
				if (locale.iCountry == aCountry)
				{
					return locale;
				}
			}

			return iLocales[0];
		}

		public CountryCode CountryCodeId
		{
			get { return iCountry; }
		}

		public string CurrencySymbol
		{
			get { return iCurrencySymbol; }
		}

		public int MoneyDecimalPlaceCount
		{
			get { return iMoneyDecimalPlaces; }
		}

		public bool UseMiles
		{
			get { return iUseMiles; }
		}

		/// <summary>
		/// The code page that text to and from the base is written in.
		/// </summary>
		public int CodePage
		{
			get { return iCodePage; }
		}

		/// <summary>
		/// The encoding of the locale's code page, in which the base's messages carry text.
		/// </summary>
		public Encoding Encoding
		{
			get
			{
				// .NET holds the Windows code pages only once they are registered.
				Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
				return Encoding.GetEncoding(iCodePage);
			}
		}

		/// <summary>
		/// A distance in centimetres as whole tenths of the locale's unit (a mile or a kilometre),
		/// rounded down.
		/// </summary>
		public int DistanceToTenths(long aDistanceCm)
		{
			return (int)(iUseMiles ? aDistanceCm * 100 / HundredthCentimetresPerMile10th : aDistanceCm / CentimetresPerKm10th);
		}

		// a tenth of a mile is 16,093.44 cm, kept in hundredths of a centimetre
		private const long HundredthCentimetresPerMile10th = 1609344;
		private const long CentimetresPerKm10th = 10000;

		private static readonly Locale[] iLocales = new Locale[]
		{
			new Locale(CountryCode.UnitedKingdom, "£", 2, true, 1252),
			new Locale(CountryCode.Ireland, "€", 2, false, 1252),
			new Locale(CountryCode.UnitedStates, "$", 2, true, 1252),
			new Locale(CountryCode.Netherlands, "€", 2, false, 1252),
			new Locale(CountryCode.Belgium, "€", 2, false, 1252),
			new Locale(CountryCode.France, "€", 2, false, 1252),
			new Locale(CountryCode.Spain, "€", 2, false, 1252),
			new Locale(CountryCode.Germany, "€", 2, false, 1252),
			new Locale(CountryCode.Sweden, "kr", 2, false, 1252),
			new Locale(CountryCode.Norway, "kr", 2, false, 1252),
			new Locale(CountryCode.Australia, "$", 2, false, 1252),
			new Locale(CountryCode.NewZealand, "$", 2, false, 1252)
		};

		// declared after the table, which it is taken from
		public static Locale Current = iLocales[0];

		private CountryCode iCountry;
		private string iCurrencySymbol;
		private int iMoneyDecimalPlaces;
		private bool iUseMiles;
		private int iCodePage;
	}
}
