using System.ComponentModel;
using System.Configuration;

namespace ChargeMaster3.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // Mono's settings provider saves a setting that was not assigned since the start as an
        // empty value, so each one is assigned its own value before a save.
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
