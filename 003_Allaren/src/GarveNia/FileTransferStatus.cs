/*
 * Tracks the progress of file transfers and keeps a process-wide registry of the ones in progress.
 * Creating a status adds it to a static list and raises BeginTransfer; disposing it removes it and
 * raises FinishTransfer. Callers report bytes through Transfer, which keeps the running total and
 * recomputes a bytes-per-second rate at most once per second. One static lock guards the fields of
 * every instance, and the display properties format sizes and rates as KB, MB or GB text.
 */
using System.Collections.Generic;
using System.Threading;
using System;

namespace GarveNia
{
	public class FileTransferStatus : IDisposable
	{
		/// <summary>
		/// Holds every status that has been constructed but not yet disposed.
		/// </summary>
		private static List<FileTransferStatus> m_items = new List<FileTransferStatus>();
		private static object m_listLocker = new object();

		/// <summary>
		/// Static, so one lock is shared by all instances; Monitor locks are reentrant, which lets
		/// Transfer call these locked properties while it already holds it.
		/// </summary>
		private static object m_propertyLocker = new object();

		private bool m_disposed = false;      

		public static event EventHandler BeginTransfer;
		public static event EventHandler FinishTransfer;

		public static IEnumerable<FileTransferStatus> ActiveStatuses
		{
			get
			{
				// Returns a copy, so callers can enumerate while transfers start or finish.
				lock(m_listLocker)
					return m_items.ToArray();
			}
		}


		private string _source;
		private string _destination;

		private long _lastRecived;
		private DateTime _lastRecivedDate;

		private long _recived;

		private long _perSecond;

		private FileTransferMode _mode;

		public FileTransferMode Mode
		{
			get
			{
				lock(m_propertyLocker)
					return _mode;
			}
			private set
			{
				lock(m_propertyLocker)
					_mode = value;
			}
		}

		public string Source
		{
			get
			{
				lock(m_propertyLocker)
					return _source;
			}
			set
			{
				lock(m_propertyLocker)
					_source = value;
			}
		}
		public string Destination
		{
			get
			{
				lock(m_propertyLocker)
					return _destination;
			}
			set
			{
				lock(m_propertyLocker)
					_destination = value;
			}
		}
		
		public string FileName
		{
			get
			{
				// A source ending in ".tmp" prefers the destination's file name.
				if(Source != null && Source.EndsWith(".tmp"))
					return FileManager.GetFileNameFromPath(Destination) ?? FileManager.GetFileNameFromPath(Source);
				else
					return FileManager.GetFileNameFromPath(Source) ?? FileManager.GetFileNameFromPath(Destination);
			}
		}

		public long Size { get; private set; }
		
		public long Recived
		{
			get
			{
				lock(m_propertyLocker)
					return _recived;
			}
			set
			{
				lock(m_propertyLocker)
					_recived = value;
			}
		}
		

		public long PerSecond
		{
			get
			{
				lock(m_propertyLocker)
					return _perSecond;
			}
			set
			{
				lock(m_propertyLocker)
					_perSecond = value;
			}
		}

		public string SizeInfo
		{
			get
			{
				// A size of -1 means the total is unknown, so only the received amount is shown.
				if(Size != -1)
					return String.Format("{0} / {1}", GetSize(Recived), GetSize(Size));
				else
					return String.Format("{0}", GetSize(Recived));
			}
		}
		public string TransferInfo
		{
			get
			{
				return String.Format("{0}/s", GetSize(PerSecond));
			}
		} 

		private long LastRecived
		{
			get
			{
				lock(m_propertyLocker)
					return _lastRecived;
			}
			set
			{
				lock(m_propertyLocker)
					_lastRecived = value;
			}
		}
		private DateTime LastRecivedDate
		{
			get
			{
				lock(m_propertyLocker)
					return _lastRecivedDate;
			}
			set
			{
				lock(m_propertyLocker)
					_lastRecivedDate = value;
			}
		}

		public Thread Thread { get; private set; }
		public bool AllowCancel { get; private set; }


		public FileTransferStatus(string source, string destination, long size, FileTransferMode mode)
		{
			Thread = Thread.CurrentThread;
			// True only if no ProgressState process was active when this status was created.
			AllowCancel = ProgressState.ActiveProcessCount == 0;

			Mode = mode;

			Source = source;
			Destination = destination;
			Size = size;	

			LastRecived = 0;			
			LastRecivedDate = DateTime.Now;

			lock(m_listLocker)
				m_items.Add(this);

			if(BeginTransfer != null)
				BeginTransfer(this, EventArgs.Empty);
		}

		~FileTransferStatus()
		{
			Dispose(false);
		}

		public void UpdateSize(long size)
		{
			Size = size;
		}
		public void Transfer(long count)
		{
			if(count <= 0)
				return;
			lock(m_propertyLocker)
			{
				DateTime CurrentDate = DateTime.Now;
				// The cast to int drops fractional milliseconds.
				double TimeDiff = (int)(CurrentDate - LastRecivedDate).TotalMilliseconds;
				LastRecived += count;
				Recived += count;

				// Bytes keep accumulating in LastRecived until a full second has passed since the
				// last sample.
				if(TimeDiff < 1000)
					return;
				
				// Example: 3,000,000 bytes over 1500 ms gives 3,000,000 / 1.5 = 2,000,000 bytes
				// per second.
				PerSecond = (long)((double)LastRecived / (TimeDiff / 1000.0));
				LastRecived = 0;
				LastRecivedDate = CurrentDate;
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);           
		}

		protected virtual void Dispose(bool disposing)
		{
			// The flag makes a repeated Dispose remove nothing and raise no second event.
			if(!m_disposed)
			{
				lock(m_listLocker)
				{
					m_items.Remove(this);
					if(FinishTransfer != null)
						FinishTransfer(this, EventArgs.Empty);
				}
				this.m_disposed = true;
			}
		}


		private string GetSize(long value)
		{
			string Unit = null;
			double Result = value;
			if(value >= 1 * 1073741824L)
			{
				Unit = "GB";
				Result = value / (double)1073741824;
			}
			else if(value >= 1 * 1048576L)
			{
				Unit = "MB";
				Result = value / (double)1048576;
			}
			else
			{
				// Anything below 1 MB is shown in KB, so 512 bytes prints as "0.5 KB" and
				// 1,572,864 as "1.5 MB".
				Unit = "KB";
				Result = value / (double)1024;
			}
			return String.Format("{0:0.##} {1}", Result, Unit);
		}
	}
}
