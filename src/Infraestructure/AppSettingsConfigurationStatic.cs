namespace Indigo.Sinapsis.UI.WebAdmin.Infraestructure
{
    /// <summary>Settings read where no service can be injected, set at start: TimeZoneValue, the hours from the server's clock to the company's.</summary>
    public static class AppSettingsConfigurationStatic
    {
        public static double TimeZoneValue { get; set; }
    }
}
