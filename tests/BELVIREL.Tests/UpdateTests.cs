/*
 * Checks Help > Check for updates against a local clUpdateServer that announces a given version.
 * Each test sets WebRequest.DefaultWebProxy, which the whole process shares, to the server's port
 * so that the update form's requests go to it. mCheck shows frmUpdateBELVIREL and pumps for a
 * second so the check can finish, and mLines reads the status lines. Downloads land in a temp
 * folder, and an installer log there shows that the installer ran.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using UpdateServer;
using Xunit;
using static BELVIREL.Tests.clTestHost;

namespace BELVIREL.Tests
{
    /// <summary>
    /// Help > Check for updates against the stand-in update server, reached as a proxy.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// The downloaded zip goes to the _Zip subfolder and the extracted files to _Extracted. The
        /// installer writes its log here.
        /// </summary>
        private static string sUpdatePath = Path.Combine(Path.GetTempPath(), "ElreTec", "BELVIREL");

        private static string[] mLines(frmUpdateBELVIREL frmUpdate)
        {
            // lbStatus is a user control, so its private inner ListBox lbItems is read to get the
            // plain status strings.
            return mGet<System.Windows.Forms.ListBox>(mGet<ListBox.UserControlListBox>(frmUpdate, "lbStatus"), "lbItems").Items.Cast<string>().ToArray();
        }

        private static frmUpdateBELVIREL mCheck()
        {
            frmUpdateBELVIREL frmUpdate = new frmUpdateBELVIREL();
            frmUpdate.Show();
            mPump(1000);
            return frmUpdate;
        }

        [Fact]
        public void ANewVersionIsFoundDownloadedExtractedAndItsInstallerRun()
        {
            clUpdateServer objServer = new clUpdateServer(0, "1.0.1.0");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + objServer.Port + "/");
            // The old log is deleted first, so only an installer started by this test can create
            // it.
            File.Delete(Path.Combine(sUpdatePath, "BELVIREL Installer.log"));
            mRun(() =>
            {
                frmUpdateBELVIREL frmUpdate = mCheck();
                Assert.Equal(new[] { "Checking for updates ...", "An update was found." }, mLines(frmUpdate));
                Assert.True(mGet<Button>(frmUpdate, "btnUpdate").Visible);
                Assert.True(mGet<Button>(frmUpdate, "btnNotUpdate").Visible);

                mGet<Button>(frmUpdate, "btnUpdate").PerformClick();
                // Skip(2) drops the two lines of the check, leaving only those of the update.
                Assert.Equal(new[] { "Downloading the update ...", "Extracting the update ...", "Executing the update ...", "Close" }, mLines(frmUpdate).Skip(2));
            });
            objServer.Stop();
            Assert.True(File.Exists(Path.Combine(sUpdatePath, "_Zip", "BELVIREL.zip")));
            Assert.True(File.Exists(Path.Combine(sUpdatePath, "_Extracted", "BELVIREL Installer.exe")));
            Stopwatch objWatch = Stopwatch.StartNew();
            // The installer runs as a separate process, so the log is polled every 100 ms for up
            // to 15 s before the final check.
            while (!File.Exists(Path.Combine(sUpdatePath, "BELVIREL Installer.log")) && objWatch.ElapsedMilliseconds < 15000)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(Path.Combine(sUpdatePath, "BELVIREL Installer.log")));
        }

        [Fact]
        public void AnUpdateSignedWithAnotherKeyIsNeitherExtractedNorRun()
        {
            // The third argument is a newly generated 2048-bit RSA private key. The server signs
            // with it, so the program must reject the download after saving it and before
            // extracting it.
            clUpdateServer objServer = new clUpdateServer(0, "1.0.1.0", new System.Security.Cryptography.RSACryptoServiceProvider(2048).ToXmlString(true));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + objServer.Port + "/");
            File.Delete(Path.Combine(sUpdatePath, "BELVIREL Installer.log"));
            mRun(() =>
            {
                frmUpdateBELVIREL frmUpdate = mCheck();
                mGet<Button>(frmUpdate, "btnUpdate").PerformClick();
                Assert.True(frmUpdate.IsDisposed);
            });
            objServer.Stop();
            Assert.True(File.Exists(Path.Combine(sUpdatePath, "_Zip", "BELVIREL.zip")));
            Assert.False(File.Exists(Path.Combine(sUpdatePath, "_Extracted", "BELVIREL Installer.exe")));
            // The wait gives an installer that might have been started time to write its log, so a
            // missing log means nothing was run.
            Thread.Sleep(2000);
            Assert.False(File.Exists(Path.Combine(sUpdatePath, "BELVIREL Installer.log")));
        }

        [Fact]
        public void AFailedDownloadClosesTheDialogAndRunsNothing()
        {
            clUpdateServer objServer = new clUpdateServer(0, "1.0.1.0");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + objServer.Port + "/");
            mRun(() =>
            {
                frmUpdateBELVIREL frmUpdate = mCheck();
                // The server stops after the check has found the update, so only the download
                // fails.
                objServer.Stop();
                mGet<Button>(frmUpdate, "btnUpdate").PerformClick();
                Assert.True(frmUpdate.IsDisposed);
            });
            Assert.False(File.Exists(Path.Combine(sUpdatePath, "_Extracted", "BELVIREL Installer.exe")));
        }

        [Fact]
        public void TheSameVersionOrNoServerFindsNoUpdate()
        {
            // The server announces exactly the program's assembly version, which must not count as
            // an update.
            clUpdateServer objServer = new clUpdateServer(0, typeof(frmBELVIREL).Assembly.GetName().Version.ToString());
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + objServer.Port + "/");
            mRun(() =>
            {
                frmUpdateBELVIREL frmUpdate = mCheck();
                Assert.Equal(new[] { "Checking for updates ...", "No update was found." }, mLines(frmUpdate));
                Assert.False(mGet<Button>(frmUpdate, "btnUpdate").Visible);
                Assert.Equal("Close", mGet<Button>(frmUpdate, "btnNotUpdate").Text);
                frmUpdate.Close();
            });
            objServer.Stop();
            // By now the server is stopped, so this check reaches no server and must still report
            // that no update was found.
            mRun(() =>
            {
                frmUpdateBELVIREL frmUpdate = mCheck();
                Assert.Equal("No update was found.", mLines(frmUpdate)[1]);
                frmUpdate.Close();
            });
        }
    }
}
