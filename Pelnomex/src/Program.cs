/*
 * Starts the desktop application. It sets the UI culture, registers the domain-wide and UI-thread
 * exception handlers, and reads station and windent ini data from command-line paths into the
 * shared INIInfoClass instance. It then sets the ErrorLog paths and the debug flag, and hands the
 * arguments to Launcher. If reading the ini data fails, it shows a station or windent error
 * depending on how far it got, logs code 1024 and exits. Each exception handler shows a task
 * dialog, logs under its own code, optionally writes a debug entry, and then asks the application
 * to exit.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Pelnomex.Data;
using Pelnomex.Utils.FileClasses;
using Pelnomex.Utils.LogClasses;
using Pelnomex.Properties;
using PSTaskDialog;
using Pelnomex.Utils;


namespace Pelnomex
{
    static class Program
    {

        #region Application Variables
        /// <summary>
        /// Shared debug switch where 0 means off; Main sets it to 1 from the windent debug level,
        /// and the handlers write debug entries only when it is above 0.
        /// </summary>
        public static int DEBUGLEVEL = 0;
        #endregion Application Variables



        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Set before any resource string is read, so every dialog below uses the culture
            // chosen by LanguageHelper.
            Thread.CurrentThread.CurrentUICulture = LanguageHelper.GetCultureInfo();

            // Add the event handler for handling UI thread exceptions to the event.
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Registered before the ini data is loaded, so a failure outside the try below still
            // reaches a handler that shows a dialog and logs.
            currentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            #region Load Station & Windent Info
            // Index 0 holds the program path, so args[2] and args[9] are the second and ninth
            // arguments passed to the program.
            string[] args = Environment.GetCommandLineArgs();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Stays empty until the station ini has been read; the catch uses it to choose between
            // the station and windent error messages.
            string result = "";
          
            //Loads up the ini data
            try
            {
                // A missing argument throws an index exception caught below: with fewer than three
                // entries result is still empty and the station error shows; with fewer than ten,
                // result is already set and the windent error shows.
                string stationiniPath = args[2];
                // windent.ini is looked up in the directory named by dbdirectory in the station
                // ini's STATIONINFO section.
                string windentiniPath = Path.Combine(INIFunctions.ReadIniEntry(stationiniPath, "STATIONINFO", "dbdirectory"), "windent.ini");
                INIInfoClass.Instance.UserLogon = INIFunctions.ReadIniEntry(stationiniPath, "STATIONINFO", "userid");
                // The station ini has been read: a later failure shows the windent error.
                result = windentiniPath;
                INIInfoClass.Instance.LoadINIInfo(windentiniPath);
                // The user ini sits beside windent.ini and is named after args[9] plus ".ini".
                INIInfoClass.Instance.UserInipath = Path.Combine(Path.GetDirectoryName(windentiniPath), String.Format("{0}.ini", args[9]));


                // The yyyyMMdd stamp gives one debug log and one error log file per day, both
                // placed in the DataPath loaded from windent.ini.
                string DebugLogFileName = string.Format("DMD{0:yyyyMMdd}.txt", DateTime.Now);
                string ErrorLogFileName = string.Format("DME{0:yyyyMMdd}.txt", DateTime.Now);

                ErrorLog.AppTitle = "Document Manager";

                ErrorLog.DebugLogPath = Path.Combine(INIInfoClass.Instance.DataPath, DebugLogFileName);
                ErrorLog.LogFilePath = Path.Combine(INIInfoClass.Instance.DataPath, ErrorLogFileName);
                // Any non-empty value other than "0" turns debugging on, so "2" gives DEBUGLEVEL
                // 1; an empty value or "0" leaves it at 0.
                if (!string.IsNullOrEmpty(INIInfoClass.Instance.DebugLevel))
                {
                    if (INIInfoClass.Instance.DebugLevel != "0")
                    {
                        DEBUGLEVEL = 1;
                        ErrorLog.DebugOn = 1;
                    }
                }
            }
            catch (Exception e)
            {
                if (String.IsNullOrEmpty(result))
                {
                    MessageBox.Show(Resources.StationError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(Resources.WindentError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ErrorLog.AppTitle = "Document Manager";
                // Cleared because the failure may have come before DataPath was known.
                ErrorLog.DebugLogPath = "";
                ErrorLog.LogFilePath = "";

                PelnomexException.Message = "Document Manager must be run from the root of Power Practice folder.\r\nStation or Windent read error." + e.ToString();
                PelnomexException.Source = "Pelnomex.DocumentManager.Main";
                PelnomexException.StackTrace = new StackTrace();
                PelnomexException.Method = "Main";
                // The details travel through the static PelnomexException fields, so they must be
                // filled before this call; the entry is logged under code 1024.
                ErrorLog.WritePelnomexExceptionLog("1024");
                DEBUGLEVEL = 0;
                Application.Exit();
                // Returning here keeps Launcher from running without ini data.
                return;
            }

            // Reached only after all ini data has loaded; Launcher receives the full argument
            // array, including the program path.
            Launcher ln = new Launcher();
            ln.Run(args);
            #endregion LaunchForm  

        }//end Main


        public static void ApplicationServices_UnhandledException(object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e)
        {
            // Shows the message with support code 11000, then logs it; the finally block makes the
            // exit run even if the dialog or logging throws.
            try
            {
                TaskDialog.MessageBox(Resources.FatalError, Resources.UnhandledException, "Error Message:\r\n" + e.Exception.Message + "\r\n\r\n" + String.Format(Resources.ContactSupport, "11000", Environment.NewLine), ETaskDialogButton.OK, ESysIcon.Error);
                ErrorLog.WriteErrorLog(e.Exception, "11000");
                if (DEBUGLEVEL > 0)
                {
                    ErrorLog.WriteDebugLog(String.Format("ApplicationServices_UnhandledException \r\n{0}", e.ToString()));
                }
            }
            finally
                 {
                Application.ExitThread();
                Application.Exit();
            }
        }

        // add the  Handle the UI exceptions by showing a dialog box, and asking the user whether or not they wish to abort execution.
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // Adds the inner exception's message when there is one; code 12000 tells these
                // UI-thread failures apart in the log.
                TaskDialog.MessageBox(Resources.FatalError, Resources.UnhandledException, "Error Message:\r\n" + e.Exception.Message + "\r\n\r\n" + (e.Exception.InnerException != null ? e.Exception.InnerException.Message : "") + "\r\n\r\n" + String.Format(Resources.ContactSupport, "12000", Environment.NewLine), ETaskDialogButton.OK, ESysIcon.Error);
                ErrorLog.WriteErrorLog(e.Exception, "12000");
                if (DEBUGLEVEL > 0)
                {
                    ErrorLog.WriteDebugLog(String.Format("Application_ThreadException \r\n{0}", e.ToString()));
                }
            }
            finally
                 {
                Application.ExitThread();
                Application.Exit();
            }
        }

        // Handle the exceptionss no handled, such as for our command line taking off
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            try
            {
                // Code 13000 marks exceptions raised on any thread of the domain; the debug entry
                // records the event arguments rather than the exception text.
                TaskDialog.MessageBox(Resources.FatalError, Resources.UnhandledException, "Error Message:\r\n" + e.Message + "\r\n\r\n" + String.Format(Resources.ContactSupport, "13000", Environment.NewLine), ETaskDialogButton.OK, ESysIcon.Error);
                ErrorLog.WriteErrorLog(e, "13000");
                if (DEBUGLEVEL > 0)
                {
                    ErrorLog.WriteDebugLog(String.Format("CurrentDomain_UnhandledException \r\n{0}", args.ToString()));
                }
            }
            finally
            {
                // Exiting in finally means the application is asked to close after every unhandled
                // exception, whether or not the reporting succeeded.
                Application.ExitThread();
                Application.Exit();
            }
        }
    }//end class Program

}
