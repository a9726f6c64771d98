/*
 * Keeps an in-memory list of the custom forms in dm_customforms, behind a shared instance created
 * on first use. LoadData refills that list from the table, sorted by name, and takes each form's
 * file as CustomFormsPath combined with the form name. Add, update and remove first write through
 * SqlClass and then bring the list in line; update only changes an object already in the list.
 * Date text goes through ToDate before it is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Pelnomex.Data
{
    /// <summary>
    /// The custom forms of table dm_customforms.
    /// </summary>
    public class CustomFormDataClass
    {
        private static CustomFormDataClass instance;

        public static CustomFormDataClass Instance
        {
            get { return instance ?? (instance = new CustomFormDataClass()); }
        }

        /// <summary>
        /// FormList hands out this same list object, so callers see what LoadData, AddCustomForm
        /// and RemoveCustomForm do to it.
        /// </summary>
        private List<CustomFormClass> formList = new List<CustomFormClass>();

        public List<CustomFormClass> FormList
        {
            get { return formList; }
        }

        /// <summary>
        /// SqlClass takes its connection from the config; nothing to set up here.
        /// </summary>
        public void InitSqlClass()
        {
        }

        public void LoadData()
        {
            // The existing list is cleared rather than replaced, so references taken earlier
            // through FormList stay current.
            formList.Clear();
            DataTable dt = SqlClass.Query("SELECT FORM_ID, FORM_NAME, FORM_DESCRIPTION, COPY_TO_ALL, DATE_ADDED, LAST_MODIFIED FROM dm_customforms ORDER BY FORM_NAME");
            foreach (DataRow row in dt.Rows)
            {
                string name = row["FORM_NAME"].ToString();
                // A NULL COPY_TO_ALL becomes false, so CopyToAllPatients is never null after
                // loading. The dates are kept as the driver's text.
                formList.Add(new CustomFormClass
                {
                    FormId = Convert.ToInt32(row["FORM_ID"]),
                    Name = name,
                    Description = row["FORM_DESCRIPTION"].ToString(),
                    CopyToAllPatients = row["COPY_TO_ALL"] != DBNull.Value && Convert.ToBoolean(row["COPY_TO_ALL"]),
                    ItemFileInfo = new FileInfo(Path.Combine(INIInfoClass.Instance.CustomFormsPath, name)),
                    DateAdded = row["DATE_ADDED"].ToString(),
                    LastModified = row["LAST_MODIFIED"].ToString()
                });
            }
        }

        /// <summary>
        /// Records the form and sets its FormId.
        /// </summary>
        public void AddCustomForm(CustomFormClass fc)
        {
            // A null description is stored as "" and a null CopyToAllPatients as false. Date text
            // that does not parse is written as NULL.
            fc.FormId = SqlClass.Insert("INSERT INTO dm_customforms (FORM_NAME, FORM_DESCRIPTION, COPY_TO_ALL, DATE_ADDED, LAST_MODIFIED) VALUES (?, ?, ?, ?, ?)",
                                        fc.Name, fc.Description ?? "", fc.CopyToAllPatients == true, ToDate(fc.DateAdded), ToDate(fc.LastModified));
            formList.Add(fc);
        }

        public void UpdateCustomForm(CustomFormClass fc)
        {
            // The time is stamped as current-culture text, and ToDate parses it back the same way
            // before writing. COPY_TO_ALL and DATE_ADDED are left unchanged.
            fc.LastModified = DateTime.Now.ToString();
            SqlClass.Execute("UPDATE dm_customforms SET FORM_NAME = ?, FORM_DESCRIPTION = ?, LAST_MODIFIED = ? WHERE FORM_ID = ?",
                             fc.Name, fc.Description ?? "", ToDate(fc.LastModified), fc.FormId);
        }

        public void RemoveCustomForm(CustomFormClass fc)
        {
            SqlClass.Execute("DELETE FROM dm_customforms WHERE FORM_ID = ?", fc.FormId);
            // List.Remove matches by reference here. An object not taken from FormList still has
            // its row deleted, but the list is unchanged.
            formList.Remove(fc);
        }

        private static object ToDate(string s)
        {
            DateTime d;
            // For example, "" or "n/a" gives DBNull, so the column is written as NULL.
            return DateTime.TryParse(s, out d) ? (object)d : DBNull.Value;
        }
    }
}
