// Stand-in for the Android runtime and its JVM: the java.util.Calendar field numbers.
namespace Java.Util
{
	public enum CalendarField
	{
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
		HourOfDay = 11,
		Minute = 12,
		Second = 13,
		Millisecond = 14,
	}
}
