using System.IO;

namespace Pelnomex.Data
{
    /// <summary>
    /// A custom form: a file in INIInfoClass.CustomFormsPath and its row in dm_customforms.
    /// </summary>
    public class CustomFormClass
    {
        public int FormId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool? CopyToAllPatients { get; set; }
        public FileInfo ItemFileInfo { get; set; }
        public string LastModified { get; set; }
        public string DateAdded { get; set; }
    }
}
