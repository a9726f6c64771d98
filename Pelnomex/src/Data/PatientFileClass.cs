using System;

namespace Pelnomex.Data
{
    /// <summary>
    /// One document of a patient (a row of dm_files): the file in the patient's folder, its tab,
    /// description and lock state.
    /// </summary>
    public class PatientFileClass
    {
        public int FileId { get; set; }
        public string PatientId { get; set; }
        public int TabId { get; set; }
        /// <summary>The file's name inside the patient's folder.</summary>
        public string FileName { get; set; }
        public string Description { get; set; } = "";
        public bool IsLocked { get; set; }
        public DateTime DateAdded { get; set; } = DateTime.Now;
        public string AddedBy { get; set; } = "";
    }
}
