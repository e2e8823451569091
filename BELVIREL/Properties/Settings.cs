namespace BELVIREL.Properties
{
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono writes a value that was not assigned since loading as an empty one. Assigning each
        /// value to itself before saving keeps every stored setting.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (System.Configuration.SettingsPropertyValue objValue in this.PropertyValues)
            {
                objValue.PropertyValue = objValue.PropertyValue;
            }
        }
    }
}
