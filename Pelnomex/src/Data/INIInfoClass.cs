using System.IO;
using Pelnomex.Utils.FileClasses;

namespace Pelnomex.Data
{
    /// <summary>
    /// Holds the station's settings read from windent.ini ([WINDENT] section) and the paths
    /// derived from them. One shared instance.
    /// </summary>
    public class INIInfoClass
    {
        private static readonly INIInfoClass instance = new INIInfoClass();

        public static INIInfoClass Instance
        {
            get { return instance; }
        }

        public string UserLogon { get; set; }
        public string UserInipath { get; set; }
        public string DbPrefix { get; private set; }
        public string DataPath { get; private set; }
        public string DebugLevel { get; private set; }
        public string SecurityCode { get; private set; }

        /// <summary>DataPath\CustomForms: the practice's form templates.</summary>
        public string CustomFormsPath
        {
            get { return Path.Combine(DataPath, "CustomForms"); }
        }

        /// <summary>DataPath\Patients: one folder per patient below it.</summary>
        public string PatientsPath
        {
            get { return Path.Combine(DataPath, "Patients"); }
        }

        /// <summary>
        /// Reads windent.ini. A missing file throws (see INIFunctions.ReadIniEntry).
        /// </summary>
        public void LoadINIInfo(string windentIniPath)
        {
            DbPrefix = INIFunctions.ReadIniEntry(windentIniPath, "WINDENT", "DbPrefix");
            // A relative DataPath is taken from windent.ini's folder; the full path is kept, as the
            // maintenance dialog combines CustomFormsPath with names more than once.
            DataPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(windentIniPath), INIFunctions.ReadIniEntry(windentIniPath, "WINDENT", "DataPath")));
            DebugLevel = INIFunctions.ReadIniEntry(windentIniPath, "WINDENT", "DebugLevel");
            SecurityCode = INIFunctions.ReadIniEntry(windentIniPath, "WINDENT", "SecurityCode");
        }

        /// <summary>The folder that holds the documents of one patient.</summary>
        public string GetPatientFolder(string patientId)
        {
            return Path.Combine(PatientsPath, patientId);
        }
    }
}
