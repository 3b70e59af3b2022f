/*
 * Appends events to hourly binary files named CommsEvent-YYYYMMDD-HH.cel under a Zaltelio folder
 * in the root directory. Each record is an SOH byte, the event's serialized bytes and an XOR
 * checksum of those bytes. When an event's hour differs from the open file's hour, Add closes that
 * file and opens a new one. Each open also deletes the oldest files above 120. All I/O errors are
 * swallowed, and Add writes only while a stream is open.
 */
using System;
using System.IO;
using System.Linq;
using Zaltelio.Storage;

namespace Zaltelio.Comms.EventLog
{
	internal class EventLogWriter
	{
		private const Byte SOH = 0x01;
		private const Int32 KMaxLogsToKeep = 120;

		private String iDirectory;
		private FileStream iStream;
		private Object iLock = new Object();
		/// <summary>
		/// -1 matches no real hour; DoOpen sets it only after the file opens successfully.
		/// </summary>
		private Int32 iHour = -1;

		public EventLogWriter(String aRootDir, DateTime aDate)
		{
			iDirectory = aRootDir + Path.DirectorySeparatorChar + "Zaltelio";
			DoOpen(aDate);
		}

		public void Close()
		{
			lock (iLock)
			{
				if (iStream != null)
				{
					Flush();
					iStream.Close();
					iStream = null;
				}
			}
		}

		private void Flush()
		{
			try
			{
				iStream.Flush();
			}
			catch (Exception e)
			{
				String message = e.Message;
				// Ignore any exceptions
			}
		}

		public void Add(Event aEvent)
		{
			lock (iLock)
			{
				if (iStream != null)
				{
					if (aEvent.UtcTime.Hour != iHour)
					{
						// Close takes iLock again, which the same thread may do because C# locks
						// are reentrant.
						Close();
						DoOpen(aEvent.UtcTime);
					}
					try
					{
						// Don't proceed if DoOpen above failed to reopen the file
						if (iStream != null)
							Write(aEvent);
					}
					catch (Exception e)
					{
						// Ignore any exceptions
						String message = e.Message;
					}
				}
			}
		}

		private void DoOpen(DateTime aDate)
		{
			try
			{
				if (!Directory.Exists(iDirectory))
				{
					Directory.CreateDirectory(iDirectory);
				}
				// Delete any log files that are too old
				String[] files = Directory.GetFiles(iDirectory, "*.cel");
				Int32 deletions = files.Length - KMaxLogsToKeep;
				if (deletions > 0)
				{
					// Zero-padded year, month, day and hour in the names make the sort put the
					// oldest first; with 125 files, the first 5 are deleted.
					Array.Sort(files);
					for (Int32 index = 0; index < deletions; index++)
					{
						PersistentStorage.Delete(files[index]);
					}
				}
				String fileName = iDirectory + Path.DirectorySeparatorChar + String.Format("CommsEvent-{0:D4}{1:D2}{2:D2}-{3:D2}.cel", aDate.Year, aDate.Month, aDate.Day, aDate.Hour);
				// Append mode lets a reopen within the same hour continue the existing file.
				iStream = File.Open(fileName, FileMode.Append, FileAccess.Write);
				iHour = aDate.Hour;
			}
			catch (Exception e)
			{
				// Ignore any exceptions
				String message = e.Message;
			}
		}

		private void Write(Event aEvent)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				Byte[] buffer;
				Byte checksum;
				// Disposing the writer flushes it, and ToArray still works after the MemoryStream
				// has been closed.
				using (BinaryWriter writer = new BinaryWriter(memoryStream))
				{
					aEvent.Write(writer);
				}
				buffer = memoryStream.ToArray();
				// XOR over the event bytes only, not SOH; for example, bytes 0x03 and 0x05 give
				// 0x06.
				checksum = 0x00;
				foreach (Byte b in buffer)
				{
					checksum ^= b;
				}
				iStream.WriteByte(SOH);
				iStream.Write(buffer, 0, buffer.Length);
				iStream.WriteByte(checksum);
			}
		}
	}
}
