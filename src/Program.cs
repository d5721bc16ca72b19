/*
 * Command-line entry point that requires exactly two arguments, the first being an existing file
 * whose extension is .brewmp in any letter case. Both arguments go to Extracter.ExtractPackage,
 * whose return value becomes the process exit code. On invalid input, the reason is written to
 * standard error and the process exits with 3.
 */
using System;
using PackageExtracter;
using System.IO;

namespace PackageExtractor
{
    class Program
    {
        static int Main(string[] args)
        {
			string errorMessage = "";
			
			if(ArgumentsAreValid(args, ref errorMessage))
			{
				return Extracter.ExtractPackage(args[0], args[1]);
			}
			else
			{
				Console.Error.WriteLine(errorMessage);
				return 3;
			}
        }
		
		static bool ArgumentsAreValid(string[] args, ref string errorMessage)
		{
			try
			{
	            if (args.Length != 2)
	            {
	                errorMessage = "Invalid number of command arguments.";
	                return false;
	            }
	            
	            if (File.Exists(args[0]))
	            {
	            	if (Path.GetExtension(args[0]).ToLower() != ".brewmp")
	            	{
	                	errorMessage = "Argument 1 is invalid, it should point to an existing brewmp file.";
	                	return false;
	            	}
	            }
	            else
	            {
	                errorMessage = "Argument 1 is invalid, it should point to an existing brewmp file.";
	                return false;
	            }
			}
			catch (Exception e)
			{
				// Any exception thrown during the checks is reported through its message rather
				// than escaping Main.
				errorMessage = e.Message;
				return false;
			}
			
            return true;
		}
    }
}
