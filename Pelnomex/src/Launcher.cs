using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Pelnomex;
using Pelnomex.Controls;
using Pelnomex.Utils;
using Pelnomex.Properties;
using PelnomexScanner;

namespace Pelnomex
{
    /// <summary>
    /// When run, the Launcher class is what will control the entire process.  
    /// It's inheritance is required for single instancing to work correctly, and 
    /// without the MS Visual Basic reference, much of the options here would be
    /// only available to a VB application.
    /// </summary>
    public class Launcher : WindowsFormsApplicationBase
    {
        /// <summary>
        /// Constructor for the Launcher class triggered the IsSingleInstance user setting and
        /// tells the Launcher what it should do if multiple instances are detected.
        /// </summary>
        public Launcher()
            : base()
        {
            // This is read once, when the Launcher is constructed, and must be set before Run,
            // because the single-copy check happens when startup begins.
            IsSingleInstance = Properties.Settings.Default.SingleInstance;
            // This event is raised in the copy already running, and only when IsSingleInstance is
            // true.
            StartupNextInstance +=
                new StartupNextInstanceEventHandler(this_StartupNextInstance);
        }

        /// <summary>
        /// This method is called when mutliple instances are trigged, and not trapped, and sets
        /// the current running instance MainForm with the setup from the old attributes.
        /// </summary>
        /// <param name="sender">The object that triggered the call to the event</param>
        /// <param name="e">The event arugments passed in from the previous instance</param>
        private void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            // The base property is typed as a plain Form, so it is cast to the application's own
            // MainForm class to reach SetUpFormInstance.
            MainForm form = MainForm as MainForm;
            form.SetUpFormInstance(e);
        }

        /// <summary>
        /// Method is pulled into the launch queue to instantiate the MainForm class and to
        /// set the MainForm class up as the running instance.
        /// </summary>
        protected override void OnCreateMainForm()
        {
            // The base class calls this during Run, and the form assigned here becomes the window
            // whose closing ends the application.
            MainForm = new MainForm();
        }
    }
}
