// Stand-in for the task dialog (PSTaskDialog): a standard message box.
using System.Linq;
using System.Windows.Forms;

namespace PSTaskDialog
{
    public enum ETaskDialogButton { OK, Close, YesNo }

    /// <summary>Values are the matching MessageBoxIcon values.</summary>
    public enum ESysIcon { Error = 16, Question = 32, Warning = 48, Information = 64 }

    public static class TaskDialog
    {
        /// <summary>Shows the main instruction and the content under the title; returns the button chosen.</summary>
        public static DialogResult MessageBox(string title, string mainInstruction, string content, ETaskDialogButton buttons, ESysIcon icon)
        {
            string text = string.Join("\n\n", new[] { mainInstruction, content }.Where(s => !string.IsNullOrEmpty(s)));
            return System.Windows.Forms.MessageBox.Show(text, title, buttons == ETaskDialogButton.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, (MessageBoxIcon)icon);
        }
    }
}
