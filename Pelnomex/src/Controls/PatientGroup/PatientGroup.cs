/*
 * A user control that shows a patient's id, name and photo and keeps a list of files dropped onto
 * it. Each drop adds the files to the list as FileInfo items and raises OnFileAdded once per path,
 * then OnFileAddComplete once for the whole drop. Removing an entry with the Delete key or the
 * "Remove" menu raises OnFileRemoved with that file's full path. ShowPatient switches to another
 * patient and empties the list without raising any event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Pelnomex.Properties;

namespace Pelnomex.Controls.PatientGroup
{
    #region Delegates

    /// <summary>
    /// All three handlers take PatientGroupEventArgs. Added and removed events carry one path, and
    /// the completion event carries the whole drop.
    /// </summary>
    public delegate void FileAddedEventHandler(object sender, PatientGroupEventArgs e);
    public delegate void FileRemovededEventHandler(object sender, PatientGroupEventArgs e);
    public delegate void OnFileAddedCompleteHandler(object sender, PatientGroupEventArgs e);

    #endregion

    /// <summary>
    /// The files a patient group event is about.
    /// </summary>
    public class PatientGroupEventArgs : EventArgs
    {
        public string[] FilePaths { get; set; }
    }

    /// <summary>
    /// The patient's name, id and photo. Files dropped on it are announced one by one, then as a whole,
    /// and listed; taking one out of that list (Delete key or its menu) announces its removal.
    /// </summary>
    public class PatientGroup : UserControl
    {
        #region Fields

        private readonly Label lblName = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold) };
        private readonly Label lblId = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly PictureBox picPhoto = new PictureBox { Dock = DockStyle.Left, Width = 72, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// Items are FileInfo objects. DisplayMember "Name" shows only the file name, while
        /// RemoveDropped reads FullName back from the item. With IntegralHeight off, the list fills
        /// its docked area exactly.
        /// </summary>
        private readonly ListBox lstDropped = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name", IntegralHeight = false };
        private string patientId;
        private string patientName;

        #endregion

        public event FileAddedEventHandler OnFileAdded;
        public event FileRemovededEventHandler OnFileRemoved;
        public event OnFileAddedCompleteHandler OnFileAddComplete;

        public PatientGroup()
        {
            Panel right = new Panel { Dock = DockStyle.Fill, Padding = new Padding(6, 0, 0, 0) };
            // Docking is laid out from the last added control to the first. So lblName takes the
            // top edge, lblId sits below it and lstDropped fills the rest. The same rule puts
            // picPhoto on the left before the panel fills the remaining space.
            right.Controls.Add(lstDropped);
            right.Controls.Add(lblId);
            right.Controls.Add(lblName);
            Controls.Add(right);
            Controls.Add(picPhoto);
            ContextMenuStrip menu = new ContextMenuStrip();
            // With nothing selected, SelectedIndex is -1 and RemoveDropped returns without a
            // change.
            menu.Items.Add("Remove", null, (s, e) => RemoveDropped(lstDropped.SelectedIndex));
            lstDropped.ContextMenuStrip = menu;
            lstDropped.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) RemoveDropped(lstDropped.SelectedIndex); };
            AllowDrop = true;
            // Drag events go to the control under the cursor, not to its parent, so every visible
            // part gets AllowDrop and handlers. Otherwise a drop on the list or a label would be
            // refused.
            foreach (Control c in new Control[] { this, right, lblName, lblId, picPhoto, lstDropped })
            {
                c.AllowDrop = true;
                // Only file drops show the copy cursor; any other data gets the no-drop effect.
                c.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
                c.DragDrop += (s, e) => { if (e.Data.GetDataPresent(DataFormats.FileDrop)) DropFiles((string[])e.Data.GetData(DataFormats.FileDrop)); };
            }
        }

        #region Properties

        public string PatientId
        {
            get { return patientId; }
            // The label shows the resource text before the id, but the getter returns the bare id.
            set { patientId = value; lblId.Text = Resources.PatientID + " " + value; }
        }

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; lblName.Text = value; }
        }

        public Image PatientPhoto
        {
            get { return picPhoto.Image; }
            set { picPhoto.Image = value; }
        }

        #endregion

        /// <summary>
        /// Only the list is cleared: OnFileRemoved is not raised for the cleared entries, and the
        /// photo is left as it was.
        /// </summary>
        public void ShowPatient(string id, string name)
        {
            PatientId = id;
            PatientName = name;
            lstDropped.Items.Clear();
        }

        /// <summary>What a drop does: OnFileAdded per file, then OnFileAddComplete.</summary>
        public void DropFiles(string[] paths)
        {
            // Each path is listed and announced before the next one. If a handler throws, the loop
            // stops, later paths stay unlisted and OnFileAddComplete is not raised.
            foreach (string path in paths)
            {
                lstDropped.Items.Add(new FileInfo(path));
                OnFileAdded?.Invoke(this, new PatientGroupEventArgs { FilePaths = new[] { path } });
            }
            // The completion event carries the dropped array itself. For example, two files give
            // two OnFileAdded events with one path each, then one event with both.
            OnFileAddComplete?.Invoke(this, new PatientGroupEventArgs { FilePaths = paths });
        }

        /// <summary>Takes a dropped file out of the list and raises OnFileRemoved.</summary>
        public void RemoveDropped(int index)
        {
            // Covers the -1 of no selection and any index past the end.
            if (index < 0 || index >= lstDropped.Items.Count)
            {
                return;
            }
            // The path is read before RemoveAt, because after removal the index no longer points
            // at this item.
            string path = ((FileInfo)lstDropped.Items[index]).FullName;
            lstDropped.Items.RemoveAt(index);
            OnFileRemoved?.Invoke(this, new PatientGroupEventArgs { FilePaths = new[] { path } });
        }
    }
}
