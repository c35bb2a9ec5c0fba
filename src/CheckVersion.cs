/*
 * Checks a version file on the download server against the running program's version. When the two
 * differ and the user agrees, it downloads the update archive and, if missing, an updater
 * executable, then starts the updater and exits the application. IsUpdated shows the wait box
 * around both network phases and reads the first tab-separated line of the version file. It
 * reports 0 when the versions match, -2 when the user declines, and -1 in every other case.
 */
using System;
using System.IO;
using Cobra.Util;
using Cobra.Base;
using System.Windows.Forms;

namespace MiraRix.Licence
{
    public class CheckVersion
    {
        private WaitBox waitBox = new WaitBox();
        protected AboutInfo mAboutInfo = new AboutInfo();
        /// <summary>
        /// One client serves the version file, the archive and the updater download.
        /// </summary>
        private System.Net.WebClient Client = new System.Net.WebClient();
        
        /// <summary>
        /// pZipFile is the full archive URL, pExeFile becomes the updater's command-line arguments,
        /// and pProductId selects the server's version file.
        /// </summary>
        public int IsUpdated(string pZipFile, string pExeFile, int pProductId)
        {
            File.Delete("ver.zip");
            
            waitBox.Line = "Verzió ellenőrzés";
            waitBox.Start("Verzió ellenőrzés", false);
            
            string currentVersion = mAboutInfo.Version.ToString();
            string fileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ver.ver";
            // The product id is padded to two digits, so 7 gives "v07.ver", while 123 stays
            // "v123.ver".
            string fileNameOnServer = "v" + pProductId.ToString().PadLeft(2, '0') + ".ver";
            
            try
            {
                // A null proxy makes the client connect directly rather than through the system
                // proxy.
                Client.Proxy = null;
                
                Client.DownloadFile($"{Properties.Settings.Default.DownloadUrl}{fileNameOnServer}", fileName);
                
                // The version file is decoded as Windows code page 1250.
                StreamReader fsr = new StreamReader(fileName, System.Text.Encoding.GetEncoding(1250));
                string content = fsr.ReadToEnd();
                fsr.Close();
                string delimiter = "\t";
                string[] lines = System.Text.RegularExpressions.Regex.Split(content, System.Environment.NewLine);
                string first = lines[0];
                // Only the first line is used, and after "\r\t" is turned into "\n" it is split on
                // tabs: "1.2.3\tFixA\tFixB" yields version "1.2.3" and change entries "FixA" and
                // "FixB".
                string[] lineValues = first.Replace("\r\t", "\n").Split(delimiter.ToCharArray());
                string description = string.Empty;
                
                // The heading is added only when at least one change entry follows the version,
                // and entries are joined by newlines with none after the last.
                for (int i = 1; i < lineValues.Length; i++)
                {
                    if (i == 1) description = "Változás az új verzióban:" + System.Environment.NewLine;
                    
                    description += lineValues[i];
                    
                    if (i < lineValues.Length - 1) description += System.Environment.NewLine;
                }
                
                waitBox.Stop();
                
                // This is plain string equality, so any difference prompts for an update,
                // including a lower server version.
                if (lineValues[0] == currentVersion)  // ha nem kell frissíteni akkor csak tovább megy
                {
                    return 0;
                }
                else
                {
                    
                    if (CMessageBox.Show($"Kiadásra került a program v.{lineValues[0]} verziója!" +
                                        System.Environment.NewLine + System.Environment.NewLine +
                                        description + System.Environment.NewLine + System.Environment.NewLine +
                                        "Program frissítés indulhat?" + System.Environment.NewLine + System.Environment.NewLine +
                                        "(IGEN válasz esetén a program bezárásra kerül, majd a frissítés után újraindul.)",
                                         "Program frissítés", MessageBoxButtons.YesNo, 
                                         MessageBoxIcon.Question, 
                                         MessageBoxDefaultButton.Button1, null) == DialogResult.No)
                    {
                        return -2;
                    }
                    
                    waitBox.Start("Program frissítése", false);
                    waitBox.Line = "Program frissítésési folyamat";
                    
                    Client.DownloadFile(pZipFile, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ver.zip");
                    
                    string updateAppPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Update.exe";
                    
                    // The updater is fetched only when it is not already beside the executable.
                    if (!File.Exists(updateAppPath))
                    {
                        Client.DownloadFile(Properties.Settings.Default.DownloadUrl + "update.exe",
                                            System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Update.exe");
                    }
                    
                    if (File.Exists(updateAppPath))
                    {
                        System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
                        pi.FileName = updateAppPath;
                        pi.Arguments = pExeFile;
                        System.Diagnostics.Process.Start(pi);
                        // Exit does not end this method, so control falls through to the final
                        // return of -1.
                        Application.Exit();
                    }
                    else
                    {
                        waitBox.Stop();
                        return -1;
                    }
                }
            }
            catch(Exception e)
            {
                // Any download, file or parsing error is shown as a warning, and the method
                // returns -1.
                waitBox.Stop();
                CMessageBox.Warning(e.Message);
            }
            return -1;
        }
    }
}
