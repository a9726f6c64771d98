// Stand-in for the scanner driver and device behind Pelnomex.ScanSDK (TWAIN and WIA): the one device is a folder, named by the environment variable PELNOMEX_SCANNER_FOLDER, whose image files (sorted by name) are the scanned pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Pelnomex.ScanSDK
{
	/// <summary>Receives the pages of a finished transfer.</summary>
	public delegate void TransferFinishedHandler(List<Image> images);

	/// <summary>The folder device (no variable or no folder: no device).</summary>
	internal static class FolderDevice
	{
		internal static string Folder
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("PELNOMEX_SCANNER_FOLDER");
				return !string.IsNullOrEmpty(folder) && Directory.Exists(folder) ? Path.GetFullPath(folder) : null;
			}
		}

		internal static string Name
		{
			get { return Folder == null ? null : "Folder scanner (" + Folder + ")"; }
		}

		/// <summary>Reads the pages; a missing device is the driver's "no device" error.</summary>
		internal static List<Image> ScanPages(string deviceName)
		{
			if (Folder == null || deviceName != Name)
			{
				throw new InvalidOperationException("You must select a device for scanning.");
			}
			string[] kinds = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };
			return Directory.GetFiles(Folder).Where(f => kinds.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => { using (Image i = Image.FromFile(f)) { return (Image)new Bitmap(i); } }).ToList();
		}
	}

	/// <summary>TWAIN access to the scanner.</summary>
	public class TwainScanClass : IDisposable
	{
		public event TransferFinishedHandler TwainTransferFinished;

		/// <summary>Name of the selected device.</summary>
		public string DefaultDevice { get; set; }

		public TwainScanClass(IntPtr ownerHandle)
		{
		}

		/// <summary>True when the driver (here: its device folder) is there.</summary>
		public bool TwainInstalled()
		{
			return FolderDevice.Folder != null;
		}

		/// <summary>The driver's device choice: the stand-in has one device, which is selected.</summary>
		public bool SelectDevice(IntPtr ownerHandle)
		{
			if (FolderDevice.Name == null)
			{
				return false;
			}
			DefaultDevice = FolderDevice.Name;
			return true;
		}

		public void StartTwainLogging(string path)
		{
			File.AppendAllText(path, DateTime.Now + " TWAIN logging started, device: " + DefaultDevice + Environment.NewLine);
		}

		/// <summary>Scans the pages of DefaultDevice and raises TwainTransferFinished.</summary>
		public bool ScanPages()
		{
			List<Image> pages = FolderDevice.ScanPages(DefaultDevice);
			if (TwainTransferFinished != null) TwainTransferFinished(pages);
			return true;
		}

		public void Dispose()
		{
		}
	}

	/// <summary>WIA access to the scanner.</summary>
	public static class WIAScanner
	{
		public static event TransferFinishedHandler WiaTransferFinished;

		public static string WIAScannerID { get; private set; }

		public static string WIAScannerName { get; private set; }

		/// <summary>The device choice; throws when no WIA device is found.</summary>
		public static bool GetWIADevice()
		{
			if (FolderDevice.Folder == null)
			{
				throw new InvalidOperationException("No WIA device found.");
			}
			WIAScannerID = FolderDevice.Folder;
			WIAScannerName = FolderDevice.Name;
			return true;
		}

		/// <summary>Scans the pages of the device with that id and raises WiaTransferFinished.</summary>
		public static bool Scan(string deviceId)
		{
			List<Image> pages = FolderDevice.ScanPages(deviceId == FolderDevice.Folder ? FolderDevice.Name : null);
			WIAScannerID = FolderDevice.Folder;
			WIAScannerName = FolderDevice.Name;
			if (WiaTransferFinished != null) WiaTransferFinished(pages);
			return true;
		}
	}
}
