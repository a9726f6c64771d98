/*
 * Maps dm_files rows to PatientFileClass objects through SqlClass, with one instance created when
 * the class is first used. GetPatientFiles builds a fresh list of one patient's rows on each call,
 * in FILE_ID order. AddFile, UpdateFile and RemoveFile each write one object's row, located by its
 * FileId, so AddFile must run first to give a new object its id. Nothing is cached here.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelnomex.Data
{
    /// <summary>
    /// The file records of the patients (table dm_files). One shared instance.
    /// </summary>
    public class FileDataClass
    {
        private static readonly FileDataClass instance = new FileDataClass();

        public static FileDataClass Instance
        {
            get { return instance; }
        }

        public List<PatientFileClass> GetPatientFiles(string patientId)
        {
            List<PatientFileClass> files = new List<PatientFileClass>();
            // The patient id is bound to the "?" marker rather than placed in the SQL text.
            foreach (DataRow row in SqlClass.Query("SELECT FILE_ID, PATIENT_ID, TAB_ID, FILE_NAME, FILE_DESCRIPTION, FILE_LOCKED, DATE_ADDED, ADDED_BY FROM dm_files WHERE PATIENT_ID = ? ORDER BY FILE_ID", patientId).Rows)
            {
                // FILE_LOCKED, DATE_ADDED, FILE_ID and TAB_ID are converted directly, so a NULL in
                // any of them makes Convert throw.
                files.Add(new PatientFileClass
                {
                    FileId = Convert.ToInt32(row["FILE_ID"]),
                    PatientId = row["PATIENT_ID"].ToString(),
                    TabId = Convert.ToInt32(row["TAB_ID"]),
                    FileName = row["FILE_NAME"].ToString(),
                    Description = row["FILE_DESCRIPTION"].ToString(),
                    IsLocked = Convert.ToBoolean(row["FILE_LOCKED"]),
                    DateAdded = Convert.ToDateTime(row["DATE_ADDED"]),
                    AddedBy = row["ADDED_BY"].ToString()
                });
            }
            return files;
        }

        /// <summary>Records the file and sets its FileId.</summary>
        public void AddFile(PatientFileClass f)
        {
            // The lock flag is stored as 1 or 0. FileId is read with LAST_INSERT_ID on the same
            // connection as the insert.
            f.FileId = SqlClass.Insert("INSERT INTO dm_files (PATIENT_ID, TAB_ID, FILE_NAME, FILE_DESCRIPTION, FILE_LOCKED, DATE_ADDED, ADDED_BY) VALUES (?, ?, ?, ?, ?, ?, ?)",
                f.PatientId, f.TabId, f.FileName, f.Description, f.IsLocked ? 1 : 0, f.DateAdded, f.AddedBy);
        }

        /// <summary>Stores the file's name, description, tab and lock state.</summary>
        public void UpdateFile(PatientFileClass f)
        {
            // PatientId, DateAdded and AddedBy are not rewritten. A file moves to another tab by
            // changing its TabId and calling this method.
            SqlClass.Execute("UPDATE dm_files SET FILE_NAME = ?, FILE_DESCRIPTION = ?, TAB_ID = ?, FILE_LOCKED = ? WHERE FILE_ID = ?",
                f.FileName, f.Description, f.TabId, f.IsLocked ? 1 : 0, f.FileId);
        }

        public void RemoveFile(PatientFileClass f)
        {
            // Only the table row is deleted here; this method does not touch the file in the
            // patient's folder.
            SqlClass.Execute("DELETE FROM dm_files WHERE FILE_ID = ?", f.FileId);
        }
    }
}
