using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BELVIREL.Tests
{
    /// <summary>
    /// Runs the program's windows the way a start does, on a thread of their own.
    /// </summary>
    internal static class clTestHost
    {
        internal static void mRun(Action objTest)
        {
            Exception objError = null;
            Thread objThread = new Thread(() =>
            {
                try { objTest(); }
                catch (Exception objException) { objError = objException; }
            });
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.Start();
            objThread.Join();
            if (objError != null)
            {
                throw new Exception(objError.Message, objError);
            }
        }

        internal static void mPump(int iMilliseconds)
        {
            Stopwatch objWatch = Stopwatch.StartNew();
            while (objWatch.ElapsedMilliseconds < iMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Calls objAction with the first open window of type T (and of the type name sTypeName,
        /// if given) once it is shown, as long as the test pumps messages.
        /// </summary>
        internal static System.Windows.Forms.Timer mWhenOpen<T>(Action<T> objAction, string sTypeName = null) where T : Form
        {
            System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer();
            objTimer.Interval = 100;
            objTimer.Tick += (sender, e) =>
            {
                foreach (Form objForm in Application.OpenForms)
                {
                    if (objForm is T && objForm.Visible && (sTypeName == null || objForm.GetType().Name == sTypeName))
                    {
                        objTimer.Stop();
                        objAction((T)objForm);
                        return;
                    }
                }
            };
            objTimer.Start();
            return objTimer;
        }

        /// <summary>
        /// Starts the main window, with the default settings unless told otherwise; the trial
        /// dialog is passed with its Trial button.
        /// </summary>
        internal static frmBELVIREL mStart(bool bDefaultSettings = true)
        {
            RegistrationTests.mSetHostProductId();
            if (bDefaultSettings)
            {
                Properties.Settings.Default.Reset();
            }
            mWhenOpen<frmRegistrationBELVIREL>(frmTrial => mGet<Button>(frmTrial, "btnTrial").PerformClick());
            frmBELVIREL frmMain = new frmBELVIREL();
            frmMain.Show();
            mPump(1500);
            return frmMain;
        }

        internal static T mGet<T>(object objOwner, string sName)
        {
            return (T)objOwner.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objOwner);
        }

        internal static object mCall(object objOwner, string sName, params object[] arrArguments)
        {
            return objOwner.GetType().GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objOwner, arrArguments);
        }
    }
}
