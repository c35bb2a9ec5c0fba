/*
 * Exercises CheckVersion.IsUpdated against a small HTTP server on the loopback address that serves
 * files from a fresh temp folder. The constructor fills that folder, clears earlier downloads from
 * the program folder, starts the server on a background thread and points the DownloadUrl setting
 * at it. Dispose closes the server and removes both sets of files. Each test writes the version
 * file it needs, then runs the check on a Ui thread with the message-box answers it expects, so an
 * unexpected or missing dialog fails the test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiraRix.Licence.Properties;
using Xunit;

namespace MiraRix.Licence.Tests
{
    /// <summary>
    /// The update check against a download server that the test serves on 127.0.0.1.
    /// </summary>
    public class CheckVersionTests : IDisposable
    {
        private static readonly string ProgramFolder = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Files that the check or the updater leave in the program folder; they are removed before
        /// and after each test, so every run starts without them.
        /// </summary>
        private static readonly string[] Downloaded = { "ver.ver", "ver.zip", "Update.exe", "update.log" };
        private readonly string served = Path.Combine(Path.GetTempPath(), "served-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener server = new HttpListener();
        /// <summary>
        /// FreePort releases its port before the HttpListener binds it, so the port is known to be
        /// free only at that moment.
        /// </summary>
        private readonly string url = "http://127.0.0.1:" + FreePort() + "/";

        public CheckVersionTests()
        {
            Directory.CreateDirectory(served);
            // Arbitrary bytes; the Yes test compares the downloaded copy with them byte for byte.
            File.WriteAllBytes(Path.Combine(served, "ver.zip"), new byte[] { 80, 75, 5, 6, 1, 2, 3 });
            // The updater is served next to the archive; when it runs it writes its arguments to
            // update.log beside itself, which the Yes test reads.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.exe"), Path.Combine(served, "update.exe"));
            foreach (string file in Downloaded)
                File.Delete(Path.Combine(ProgramFolder, file));
            server.Prefixes.Add(url);
            server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            // The check reads its server from this setting; tests in this assembly run one at a
            // time, so overwriting it does not affect another test.
            Settings.Default["DownloadUrl"] = url;
        }

        public void Dispose()
        {
            // Closing the listener makes GetContext throw on the serving thread, which then ends
            // through the filtered catch.
            server.Close();
            Directory.Delete(served, true);
            foreach (string file in Downloaded)
                File.Delete(Path.Combine(ProgramFolder, file));
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Serve()
        {
            // Errors raised while the listener runs still propagate; once Close has stopped it,
            // the exception from GetContext is swallowed and the thread ends.
            try
            {
                // Serves one request at a time: the file that the URL path names in the served
                // folder, or 404 when it is missing. For example, /ver.zip returns the archive's
                // bytes.
                while (true)
                {
                    HttpListenerContext context = server.GetContext();
                    string file = Path.Combine(served, context.Request.Url.AbsolutePath.TrimStart('/'));
                    context.Response.StatusCode = File.Exists(file) ? 200 : 404;
                    if (File.Exists(file))
                    {
                        byte[] content = File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(content, 0, content.Length);
                    }
                    context.Response.Close();
                }
            }
            catch (Exception) when (!server.IsListening)
            {
            }
        }

        /// <summary>The version file of product 99: the version, then the change lines, tab-separated, code page 1250.</summary>
        private void ServeVersion(string version)
        {
            File.WriteAllText(Path.Combine(served, "v99.ver"), version + "\tÚj ügyféllista\tGyorsabb mentés", Encoding.GetEncoding(1250));
        }

        private int IsUpdated(Action<Ui> answers)
        {
            int result = 0;
            // The answers are queued before the check starts, so the Ui timer can answer the
            // message boxes that IsUpdated opens modally; result is read only after Ui.Run has
            // joined the thread.
            Ui.Run(ui =>
            {
                answers(ui);
                result = new CheckVersion().IsUpdated(url + "ver.zip", "LicenceClient.exe", 99);
            });
            return result;
        }

        [Fact]
        public void TheRunningVersionGivesZeroWithoutAQuestion()
        {
            // Serves the program assembly's own version, so no update is offered; the empty answer
            // list makes any message box an unexpected form.
            ServeVersion(typeof(CheckVersion).Assembly.GetName().Version.ToString());
            Assert.Equal(0, IsUpdated(ui => { }));
        }

        [Fact]
        public void ANewerVersionAsksAndNoGivesMinusTwo()
        {
            ServeVersion("9.9.9.9");
            // The text is matched with Contains, so the message must include the version line and
            // each change line from v99.ver, joined by newlines.
            Assert.Equal(-2, IsUpdated(ui => ui.OnMessage("Program frissítés", "v.9.9.9.9 verziója!" + Environment.NewLine + Environment.NewLine +
                "Változás az új verzióban:" + Environment.NewLine + "Új ügyféllista" + Environment.NewLine + "Gyorsabb mentés", DialogResult.No)));
            // Answering No must not download the archive.
            Assert.False(File.Exists(Path.Combine(ProgramFolder, "ver.zip")));
        }

        [Fact]
        public void YesDownloadsTheZipAndTheUpdaterStartsItWithTheExeNameAndExits()
        {
            ServeVersion("9.9.9.9");
            Form main = null;
            // A form is already open when the answer is given, so the test can check that
            // accepting the update disposes it.
            IsUpdated(ui =>
            {
                main = new Form();
                main.Show();
                ui.OnMessage("Program frissítés", "v.9.9.9.9", DialogResult.Yes);
            });
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "ver.zip")), File.ReadAllBytes(Path.Combine(ProgramFolder, "ver.zip")));
            Assert.True(File.Exists(Path.Combine(ProgramFolder, "Update.exe")));
            Assert.True(main.IsDisposed);
            string log = Path.Combine(ProgramFolder, "update.log");
            // The updater runs outside the test, so its log is polled for up to 100 × 100 ms, ten
            // seconds, before it is read.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Assert.Equal("LicenceClient.exe", File.ReadAllText(log));
        }

        [Fact]
        public void AnUnreachableServerWarnsAndGivesMinusOne()
        {
            // Nothing listens on this port, so the request fails; the empty text passed to
            // OnMessage matches any warning text.
            Settings.Default["DownloadUrl"] = "http://127.0.0.1:" + FreePort() + "/";
            Assert.Equal(-1, IsUpdated(ui => ui.OnMessage("Figyelmeztetés", "", DialogResult.OK)));
        }
    }
}
