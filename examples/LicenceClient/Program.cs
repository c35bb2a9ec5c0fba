/*
 * Builds a LicenceInformation, optionally sets its ProgramId from the first command-line argument,
 * prints each of its licence properties to the console, and finally prints what
 * CheckVersion.IsUpdated returns for this executable and the licence's product.
 */
using System;
using System.Configuration;
using MiraRix.Licence;

namespace LicenceClient
{
    /// <summary>
    /// An example client program: it checks its licence and its version through MiraRix.Licence, as the users' own programs do.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            LicenceInformation licence = new LicenceInformation();
            // The argument is parsed before any property is read, so every printed value comes
            // after the override. A non-numeric argument makes int.Parse throw FormatException,
            // and the program stops here.
            if (args.Length > 0)
                licence.ProgramId = int.Parse(args[0]);

            Console.WriteLine("Loaded: " + licence.Loaded());
            Console.WriteLine("ProductId: " + licence.ProductId);
            Console.WriteLine("LicenceTo: " + licence.LicenceTo);
            Console.WriteLine("LicenceCode: " + licence.LicenceCode);
            Console.WriteLine("ValidTo: " + licence.ValidTo.ToString("yyyy.MM.dd"));
            Console.WriteLine("MaxUser: " + licence.MaxUser);
            Console.WriteLine("MaxRecord: " + licence.MaxRecord);
            Console.WriteLine("ComputerId: " + licence.ComputerId);
            Console.WriteLine("ProgramId: " + licence.ProgramId);
            Console.WriteLine("IsInvoicing: " + licence.IsInvoicing);
            Console.WriteLine("IsStockManagement: " + licence.IsStockManagement);
            Console.WriteLine("IsCobraContoNet: " + licence.IsCobraContoNet);
            Console.WriteLine("IsApartHouse: " + licence.IsApartHouse);
            Console.WriteLine("IsTrayProgram: " + licence.IsTrayProgram);
            Console.WriteLine("IsCostumeerService: " + licence.IsCostumeerService);
            Console.WriteLine("IsFileBackup: " + licence.IsFileBackup);
            Console.WriteLine("IsAttachArchive: " + licence.IsAttachArchive);
            Console.WriteLine("IsDemoLicense: " + licence.IsDemoLicense);
            Console.WriteLine("IsDemo: " + licence.IsDemo);

            // The archive path comes from the ZipFile entry of the application settings, which is
            // null when that key is missing. The product passed is the one the licence reports.
            int updated = new CheckVersion().IsUpdated(ConfigurationManager.AppSettings["ZipFile"], "LicenceClient.exe", licence.ProductId);
            Console.WriteLine("IsUpdated: " + updated);
        }
    }
}
