using System.Configuration;

namespace tn5250.Properties {
    internal sealed partial class Settings {

        // Mono writes a setting that still holds its default value as an empty value, so each
        // value is assigned before it is saved: then the value itself is written.
        public override void Save() {
            foreach (SettingsProperty p in Properties) {
                this[p.Name] = this[p.Name];
            }
            base.Save();
        }
    }
}
