using System.Configuration;

namespace welvidex.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's settings provider writes a user setting that still holds its default as an
            // empty value, which then reads back empty: each is set to its own value before saving,
            // so that all of them are written as they are.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in Properties)
                {
                    if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                        this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
