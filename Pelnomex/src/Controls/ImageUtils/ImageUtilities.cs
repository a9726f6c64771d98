using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Pelnomex.Controls.ImageUtils
{
	/// <summary>
	/// Compressions offered for TIFF output. The position is stored as TiffCompressionIndex, so index 0 (the setting's default) is LZW.
	/// </summary>
	public enum TiffCompression
	{
		LZW,
		CCITT3,
		CCITT4,
		RLE,
		None
	}

	/// <summary>
	/// Image helpers for the acquisition dialog.
	/// </summary>
	public static class ImageUtilities
	{
		/// <summary>
		/// Writes the pages as one multi-page TIFF file with the given compression.
		/// </summary>
		public static void CreateTiff(List<Image> pages, TiffCompression compression, string path)
		{
			EncoderValue[] values = { EncoderValue.CompressionLZW, EncoderValue.CompressionCCITT3, EncoderValue.CompressionCCITT4, EncoderValue.CompressionRle, EncoderValue.CompressionNone };
			ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Tiff.Guid);
			EncoderParameters ep = new EncoderParameters(2);
			ep.Param[0] = new EncoderParameter(Encoder.Compression, (long)values[(int)compression]);
			ep.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
			Image first = pages[0];
			try
			{
				first.Save(path, codec, ep);
				ep.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
				for (int i = 1; i < pages.Count; i++)
				{
					first.SaveAdd(pages[i], ep);
				}
				ep.Param[1] = new EncoderParameter(Encoder.SaveFlag, (long)EncoderValue.Flush);
				first.SaveAdd(ep);
			}
			catch (NotImplementedException)
			{
				// Mono's libgdiplus has no SaveAdd (nor TIFF compression): the pages are written uncompressed here.
				WritePlainTiff(pages, path);
			}
		}

		/// <summary>
		/// Writes an uncompressed multi-page 24-bit RGB TIFF: per page its pixels, its extra values, then its directory.
		/// </summary>
		private static void WritePlainTiff(List<Image> pages, string path)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(new byte[] { 0x49, 0x49, 42, 0, 0, 0, 0, 0 });
				long next = 4;
				foreach (Image page in pages)
				{
					int width = page.Width, height = page.Height, pixels = (int)w.BaseStream.Position;
					using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
					{
						using (Graphics g = Graphics.FromImage(bmp))
						{
							g.Clear(Color.White);
							g.DrawImage(page, 0, 0, width, height);
						}
						BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
						byte[] row = new byte[width * 3];
						for (int y = 0; y < height; y++)
						{
							Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
							for (int x = 0; x < row.Length; x += 3)
							{
								byte b = row[x]; row[x] = row[x + 2]; row[x + 2] = b;
							}
							w.Write(row);
						}
						bmp.UnlockBits(data);
					}
					if (w.BaseStream.Position % 2 == 1) w.Write((byte)0);
					int extra = (int)w.BaseStream.Position;
					w.Write((short)8); w.Write((short)8); w.Write((short)8);
					w.Write((int)Math.Round(page.HorizontalResolution)); w.Write(1);
					w.Write((int)Math.Round(page.VerticalResolution)); w.Write(1);
					int ifd = (int)w.BaseStream.Position;
					w.BaseStream.Position = next;
					w.Write(ifd);
					w.BaseStream.Position = ifd;
					// tag, type (3 SHORT, 4 LONG, 5 RATIONAL), count, value or offset
					int[] tags = { 256, 4, 1, width, 257, 4, 1, height, 258, 3, 3, extra, 259, 3, 1, 1, 262, 3, 1, 2, 273, 4, 1, pixels,
						277, 3, 1, 3, 278, 4, 1, height, 279, 4, 1, width * height * 3, 282, 5, 1, extra + 6, 283, 5, 1, extra + 14, 296, 3, 1, 2 };
					w.Write((short)(tags.Length / 4));
					for (int t = 0; t < tags.Length; t += 4)
					{
						w.Write((short)tags[t]); w.Write((short)tags[t + 1]); w.Write(tags[t + 2]); w.Write(tags[t + 3]);
					}
					next = w.BaseStream.Position;
					w.Write(0);
				}
			}
		}
	}
}
