namespace spiderWEB7.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // URLs are added to OPNWindows in place; under Mono the collection is only written
            // when the setting is assigned, so it is assigned to itself before each save.
            this["OPNWindows"] = this["OPNWindows"];
        }
    }
}
