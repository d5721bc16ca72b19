/*
 * Unpacks a tar archive into a created output directory, returning 0, or 1 after printing any
 * error.
 */
using System;
using System.Formats.Tar;
using System.IO;

namespace PackageExtracter
{
	class Extracter
	{
		public static int ExtractPackage(string packagePath, string outputPath)
		{
			try
			{
				Directory.CreateDirectory(outputPath);
				// True overwrites existing files.
				TarFile.ExtractToDirectory(packagePath, outputPath, true);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
			
			return 0;
		}
	}
}
