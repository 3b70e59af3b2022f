// Stand-in for the Android runtime and its JVM: java.util.GregorianCalendar in the machine's time
// zone; months count from 0, as in Java.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public class GregorianCalendar : Java.Lang.Object
	{
		DateTime iLocalTime = DateTime.Now;

		public GregorianCalendar()
		{
		}

		public GregorianCalendar(int aYear, int aMonth, int aDayOfMonth, int aHourOfDay, int aMinute, int aSecond)
		{
			// An hour, minute or second out of range throws ArgumentOutOfRangeException here;
			// Java's lenient calendar rolls it over.
			iLocalTime = new DateTime(aYear, 1, 1, aHourOfDay, aMinute, aSecond, DateTimeKind.Local).AddMonths(aMonth).AddDays(aDayOfMonth - 1);
		}

		public Date Time
		{
			get { return new Date(new DateTimeOffset(iLocalTime).ToUnixTimeMilliseconds()); }
			set { iLocalTime = DateTimeOffset.FromUnixTimeMilliseconds(value.Time).LocalDateTime; }
		}

		public int Get(CalendarField aField)
		{
			switch (aField)
			{
				case CalendarField.Year: return iLocalTime.Year;
				case CalendarField.Month: return iLocalTime.Month - 1;
				case CalendarField.DayOfMonth: return iLocalTime.Day;
				case CalendarField.HourOfDay: return iLocalTime.Hour;
				case CalendarField.Minute: return iLocalTime.Minute;
				case CalendarField.Second: return iLocalTime.Second;
				default: return iLocalTime.Millisecond;
			}
		}
	}
}
