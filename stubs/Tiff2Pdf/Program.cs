// Stand-in for BitMiracle's Tiff2Pdf converter (its command-line entry point): writes a PDF with one page per TIFF page; "-o <out.pdf>", "-j" (pages as JPEG), "-z" (pages zlib/Flate compressed), neither: uncompressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;

namespace BitMiracle.Tiff2Pdf
{
	public class Program
	{
		/// <summary>
		/// Arguments: [-j|-z] -o &lt;out.pdf&gt; &lt;in.tif&gt;
		/// </summary>
		public static void Main(string[] args)
		{
			string output = null, input = null, filter = null;
			for (int i = 0; i < args.Length; i++)
			{
				// Only -o, -j and -z are recognized in this stub; any other argument, including
				// other tiff2pdf options such as -q, is taken as the input path, and the last one
				// wins, whereas the real converter parses its full option set.
				if (args[i] == "-o") output = args[++i];
				else if (args[i] == "-j") filter = "/DCTDecode";
				else if (args[i] == "-z") filter = "/FlateDecode";
				else input = args[i];
			}
			List<long> offsets = new List<long>();
			using (Image tiff = Image.FromFile(input))
			using (FileStream pdf = File.Create(output))
			{
				int pages = tiff.GetFrameCount(FrameDimension.Page);
				Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
				Action<int> begin = n => { offsets.Add(pdf.Position); write(n + " 0 obj\n"); };
				write("%PDF-1.4\n");
				begin(1);
				write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
				StringBuilder kids = new StringBuilder();
				for (int p = 0; p < pages; p++) kids.Append(3 + 3 * p).Append(" 0 R ");
				begin(2);
				write("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>\nendobj\n");
				for (int p = 0; p < pages; p++)
				{
					tiff.SelectActiveFrame(FrameDimension.Page, p);
					int w = tiff.Width, h = tiff.Height, n = 3 + 3 * p;
					string pw = Points(w, tiff.HorizontalResolution), ph = Points(h, tiff.VerticalResolution);
					byte[] data = PageData(tiff, filter);
					begin(n);
					write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Resources << /XObject << /Im0 " + (n + 1) + " 0 R >> >> /Contents " + (n + 2) + " 0 R >>\nendobj\n");
					begin(n + 1);
					// Every page is written as 8-bit DeviceRGB in this stub, whereas the real
					// converter keeps the TIFF's own color space, such as DeviceGray for grayscale
					// pages.
					write("<< /Type /XObject /Subtype /Image /Width " + w + " /Height " + h + " /ColorSpace /DeviceRGB /BitsPerComponent 8" + (filter == null ? "" : " /Filter " + filter) + " /Length " + data.Length + " >>\nstream\n");
					pdf.Write(data, 0, data.Length);
					write("\nendstream\nendobj\n");
					string content = "q " + pw + " 0 0 " + ph + " 0 0 cm /Im0 Do Q";
					begin(n + 2);
					write("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
				}
				long xref = pdf.Position;
				write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
				foreach (long o in offsets) write(o.ToString("D10") + " 00000 n \n");
				write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			}
		}

		/// <summary>
		/// A length in pixels as PDF points (1/72 inch) at the page's resolution (none: 96 dpi).
		/// </summary>
		private static string Points(int pixels, float resolution)
		{
			return (pixels * 72f / (resolution > 0 ? resolution : 96)).ToString("0.##", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The current page as RGB samples: JPEG, zlib stream or raw.
		/// </summary>
		private static byte[] PageData(Image page, string filter)
		{
			using (Bitmap bmp = new Bitmap(page.Width, page.Height, PixelFormat.Format24bppRgb))
			using (MemoryStream ms = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.DrawImage(page, 0, 0, page.Width, page.Height);
				}
				if (filter == "/DCTDecode")
				{
					bmp.Save(ms, ImageFormat.Jpeg);
					return ms.ToArray();
				}
				BitmapData bits = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
				byte[] rgb = new byte[bmp.Width * bmp.Height * 3];
				for (int y = 0; y < bmp.Height; y++)
				{
					Marshal.Copy(bits.Scan0 + y * bits.Stride, rgb, y * bmp.Width * 3, bmp.Width * 3);
				}
				bmp.UnlockBits(bits);
				for (int i = 0; i < rgb.Length; i += 3)
				{
					byte b = rgb[i]; rgb[i] = rgb[i + 2]; rgb[i + 2] = b;
				}
				if (filter == null)
				{
					return rgb;
				}
				uint a = 1, c = 0;
				foreach (byte b in rgb)
				{
					a = (a + b) % 65521;
					c = (c + a) % 65521;
				}
				ms.WriteByte(0x78);
				ms.WriteByte(0x9C);
				using (DeflateStream z = new DeflateStream(ms, CompressionMode.Compress, true))
				{
					z.Write(rgb, 0, rgb.Length);
				}
				uint adler = (c << 16) | a;
				ms.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
				return ms.ToArray();
			}
		}
	}
}
