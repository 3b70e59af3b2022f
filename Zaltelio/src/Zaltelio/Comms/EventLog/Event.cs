using Zaltelio.Parameters;
using System;
using System.IO;
using Zaltelio.OperatingSystems;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Base class for events to be logged.
	/// </summary>
	/// <remarks>
	/// Keeps a note of the UTC time the event occurred and the MDT number that had it.
	/// Also allows for recording a GPS location and speed at the time of the event.
	/// </remarks>
	public class Event
	{
		private EventType iType;
		private DateTime iUtcTime;
		private UInt16 iMdtId;
		private Int32 iLatitude;
		private Int32 iLongitude;
		private Byte iSpeedInKnots;

		public DateTime UtcTime
		{
			get { return iUtcTime; }
		}

		public Int32 Latitude
		{
			set { iLatitude = value; }
		}

		public Int32 Longitude
		{
			set { iLongitude = value; }
		}

		public Byte SpeedInKnots
		{
			set { iSpeedInKnots = value; }
		}

		/// <summary>
		/// The time and MDT id are taken when the event object is created, not when it is written,
		/// so an event that waits in the queue keeps its original time.
		/// </summary>
		public Event(EventType aType)
		{
			iType = aType;
			iUtcTime = OpSystem.Current.GetSystemTime();
            iMdtId = Configuration.Current.Identity.MdtId;
        }

		/// <summary>
		/// Record layout is type(1), seconds(4), MDT id(2), latitude(4), longitude(4), speed(1),
		/// spare(1), which makes 17 bytes before any subclass fields.
		/// </summary>
		public virtual void Write(BinaryWriter aWriter)
		{
			aWriter.Write((Byte)iType);
			aWriter.Write(ConvertTime(iUtcTime));
			aWriter.Write(iMdtId);
			aWriter.Write(iLatitude);
			aWriter.Write(iLongitude);
			aWriter.Write(iSpeedInKnots);
			aWriter.Write((Byte)0xFA); // Spare
		}

		private UInt32 ConvertTime(DateTime aUtcTime)
        {
			// Times at or before the epoch are written as 0. For example, 2000-01-02 00:00 UTC is
			// written as 86400.
			if (aUtcTime > iEpoch)
				return (UInt32)(aUtcTime - iEpoch).TotalSeconds;
			else
				return 0;
        }

		/// <summary>
		/// The epoch is 2000-01-01 UTC. A UInt32 count of seconds from this point lasts until about
		/// 2136.
		/// </summary>
		private static readonly DateTime iEpoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
	}
}
