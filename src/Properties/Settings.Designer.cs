namespace ScanMailFb.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VisitarTodosQueAparecerem
        {
            get { return ((bool)(this["VisitarTodosQueAparecerem"])); }
            set { this["VisitarTodosQueAparecerem"] = value; }
        }

        // Endereço do serviço que informa id, nome, foto e tipo de um perfil do Facebook.
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://localhost:8765/graph/")]
        public string UrlGraph
        {
            get { return ((string)(this["UrlGraph"])); }
        }

        // Endereço do servidor de licenças.
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://localhost:8765/licenca")]
        public string UrlLicenca
        {
            get { return ((string)(this["UrlLicenca"])); }
        }
    }
}
