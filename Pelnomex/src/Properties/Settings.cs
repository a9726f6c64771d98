using System.Configuration;

namespace Pelnomex.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's Save writes the settings that still hold their default as empty values.
            // Setting each user setting to its own value first keeps it.
            SettingsSaving += delegate
            {
                foreach (SettingsProperty p in Properties)
                {
                    if (p.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    {
                        this[p.Name] = this[p.Name];
                    }
                }
            };
        }
    }
}
