/*
 * Prints the folders that Utility reports, then asks Utility whether a user's licence is valid and
 * prints the verdict. Requests under the portal prefix are answered by PortalStandIn.
 */
using JALNEDOR.InGenious.Installer.UI.Constants;
using Stubs;
using System;
using System.Net;

namespace Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // With --admin, every argument shifts by one place. User and company then sit at
            // indexes 1 and 2; without it, user and password sit at 0 and 1.
            var isAdmin = args.Length > 0 && args[0] == "--admin";
            var first = isAdmin ? 1 : 0;
            // Two values must follow the optional flag. For example, "--admin bob" has length 2,
            // which is less than 3, so usage is printed and the exit code is 1.
            if (args.Length < first + 2)
            {
                Console.WriteLine("usage: Example.exe USER PASSWORD | Example.exe --admin USER COMPANY");
                return 1;
            }

            // This must run before VerifyUserLicense so that WebRequest.Create hands portal URLs
            // to PortalStandIn.
            WebRequest.RegisterPrefix("https://portal.example/", new PortalStandIn());
            Console.WriteLine("Application: " + Utility.GetApplicationDirectory());
            Console.WriteLine("System32: " + Utility.GetSystem32Directory());
            Console.WriteLine("SysWOW64: " + Utility.GetSystemSysWOW64Directory());
            Console.WriteLine("Program Files: " + Utility.GetProgramFilesFolder());
            var isValid = Utility.VerifyUserLicense(args[first], args[first + 1], isAdmin);
            Console.WriteLine(isValid ? "The licence is valid." : "The licence is not valid.");
            return 0;
        }
    }
}
