using System.IO;
using System.Linq;

namespace Pelnomex.Utils.FileClasses
{
	/// <summary>
	/// File naming rules.
	/// </summary>
	public static class FileClass
	{
		/// <summary>
		/// Returns the first free name folder/baseName + template(n) + "." + extension, counting n from 1 (template "_{0:D4}" gives "_0001").
		/// </summary>
		public static string GenerateSequentialFileName(string folder, string baseName, string template, string extension, bool lowerCaseExtension)
		{
			string ext = lowerCaseExtension ? extension.ToLowerInvariant() : extension;
			string path;
			int n = 1;
			do
			{
				path = Path.Combine(folder, baseName + string.Format(template, n++) + "." + ext);
			}
			while (File.Exists(path));
			return path;
		}

		/// <summary>
		/// Removes the characters that are not allowed in a file name (Windows' set and control characters).
		/// </summary>
		public static string CleanFileName(string name)
		{
			return new string(name.Where(c => c >= ' ' && "\"<>|:*?\\/".IndexOf(c) < 0).ToArray());
		}
	}
}
