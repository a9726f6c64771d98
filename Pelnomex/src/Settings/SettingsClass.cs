using System;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Data;
using Pelnomex.Utils.FileClasses;

namespace Pelnomex.Settings
{
    /// <summary>
    /// The user's preferences, kept in the [PREFERENCES] section of the user's ini
    /// (INIInfoClass.Instance.UserInipath). Missing entries take their defaults.
    /// </summary>
    public class SettingsClass
    {
        private const string Section = "PREFERENCES";
        private static SettingsClass instance;

        /// <summary>The shared instance, loaded on first use.</summary>
        public static SettingsClass Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SettingsClass();
                    instance.LoadSettings();
                }
                return instance;
            }
        }

        /// <summary>A boxed PaletteModeManager, or null when none is stored.</summary>
        public object KryptonManagerMode { get; set; }
        public bool UseSingleTab { get; set; }
        public FormWindowState WindowState { get; set; }
        public bool AutoSaveDesc { get; set; }
        public bool UseToolTips { get; set; }
        public bool AllowAppExecution { get; set; }
        public bool OpenOnAdd { get; set; }
        public bool ShowModifiedPanel { get; set; }
        public ItemActivation ActivationType { get; set; }
        public bool UseWIA { get; set; }
        public string WebAddress { get; set; }

        public void LoadSettings()
        {
            PaletteModeManager mode;
            KryptonManagerMode = Enum.TryParse(Read("KryptonManagerMode"), out mode) ? (object)mode : null;
            UseSingleTab = Read("UseSingleTab", false);
            WindowState = Read("WindowState", FormWindowState.Normal);
            AutoSaveDesc = Read("AutoSaveDesc", false);
            UseToolTips = Read("UseToolTips", true);
            AllowAppExecution = Read("AllowAppExecution", false);
            OpenOnAdd = Read("OpenOnAdd", false);
            ShowModifiedPanel = Read("ShowModifiedPanel", false);
            ActivationType = Read("ActivationType", ItemActivation.Standard);
            UseWIA = Read("UseWIA", false);
            string web = Read("WebAddress");
            WebAddress = web != "" ? web : "http://www.pelnomex.example";
        }

        public void SaveSettings()
        {
            Write("KryptonManagerMode", KryptonManagerMode);
            Write("UseSingleTab", UseSingleTab);
            Write("WindowState", WindowState);
            Write("AutoSaveDesc", AutoSaveDesc);
            Write("UseToolTips", UseToolTips);
            Write("AllowAppExecution", AllowAppExecution);
            Write("OpenOnAdd", OpenOnAdd);
            Write("ShowModifiedPanel", ShowModifiedPanel);
            Write("ActivationType", ActivationType);
            Write("UseWIA", UseWIA);
            Write("WebAddress", WebAddress);
        }

        /// <summary>The stored text, or "" when the user's ini or the entry is missing.</summary>
        private string Read(string key)
        {
            string path = INIInfoClass.Instance.UserInipath;
            return File.Exists(path) ? INIFunctions.ReadIniEntry(path, Section, key) : "";
        }

        private bool Read(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(Read(key), out value) ? value : defaultValue;
        }

        private T Read<T>(string key, T defaultValue) where T : struct
        {
            T value;
            return Enum.TryParse(Read(key), out value) ? value : defaultValue;
        }

        private void Write(string key, object value)
        {
            INIFunctions.WriteIniEntry(INIInfoClass.Instance.UserInipath, Section, key, value == null ? "" : value.ToString());
        }
    }
}
