using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A page of a job's details: one stage of the journey and its items.
	/// </summary>
	public class JobPage
	{
		public JobPage(byte aPassenger, MapPoint aPickUp, MapPoint aDestination, List<JobInfoItem> aItems)
		{
			iPassenger = aPassenger;
			iPickUp = aPickUp;
			iDestination = aDestination;
			iItems = aItems;
		}

		public int Count
		{
			get { return iItems.Count; }
		}

		/// <summary>
		/// The point the screen shows: the stage's destination on the destination screen, else
		/// where the stage starts.
		/// </summary>
		public MapPoint GetMapPoint(CurrentJobActions.JobActionScreen aScreen)
		{
			return aScreen == CurrentJobActions.JobActionScreen.Destination ? iDestination : iPickUp;
		}

		/// <summary>
		/// Which of the job's passengers this stage is for.
		/// </summary>
		public byte Passenger
		{
			get { return iPassenger; }
		}

		public List<JobInfoItem> Items
		{
			get { return iItems; }
		}

		/// <summary>
		/// Puts a changed item in place of the page's item with the same field, or adds it.
		/// </summary>
		public void Update(JobInfoItem aItem)
		{
			int index = iItems.FindIndex(aOld => aOld.FieldId == aItem.FieldId);

			if (index >= 0)
			{
				iItems[index] = aItem;
			}
			else
			{
				iItems.Add(aItem);
			}
		}

		private byte iPassenger;
		private MapPoint iPickUp;
		private MapPoint iDestination;
		private List<JobInfoItem> iItems;
	}
}
