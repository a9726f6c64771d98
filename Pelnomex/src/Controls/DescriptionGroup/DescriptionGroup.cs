using System;
using System.Windows.Forms;

namespace Pelnomex.Controls.DescriptionGroup
{
    /// <summary>
    /// A captioned multi-line box for the active file's description.
    /// </summary>
    public class DescriptionGroup : UserControl
    {
        public delegate void DescriptionChangedHandler(object sender, EventArgs e);

        /// <summary>Raised when the user edits the text.</summary>
        public event DescriptionChangedHandler OnDescriptionChanged;

        // A rich text box: Mono shrinks a multi-line TextBox to one line when its handle is made.
        private readonly RichTextBox txtDescription = new RichTextBox { Dock = DockStyle.Fill, DetectUrls = false, ScrollBars = RichTextBoxScrollBars.Vertical };
        private bool loading;

        public DescriptionGroup()
        {
            GroupBox box = new GroupBox { Dock = DockStyle.Fill, Text = "Description" };
            box.Controls.Add(txtDescription);
            Controls.Add(box);
            txtDescription.TextChanged += (s, e) =>
            {
                if (!loading)
                {
                    Modified = true;
                    OnDescriptionChanged?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        /// <summary>The text; setting it clears Modified.</summary>
        public string Description
        {
            get { return txtDescription.Text; }
            set
            {
                loading = true;
                txtDescription.Text = value ?? "";
                loading = false;
                Modified = false;
            }
        }

        /// <summary>True once the user has edited the text since it was set.</summary>
        public bool Modified { get; set; }
    }
}
