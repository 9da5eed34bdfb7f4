using System.Configuration;

namespace KomunikacjaZEDI.Properties {
    
    // Mono nie wczytuje ustawienia typu ConnectionString z sekcji connectionStrings pliku .config
    // (.NET Framework tak): wartość brana jest stamtąd przy wczytaniu ustawień.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += (sender, e) => {
                ConnectionStringSettings vrlPolaczenie = ConfigurationManager.ConnectionStrings["KomunikacjaZEDI.Properties.Settings.ECODConnectionString"];
                if (vrlPolaczenie != null)
                    this["ECODConnectionString"] = vrlPolaczenie.ConnectionString;
            };
        }
    }
}
