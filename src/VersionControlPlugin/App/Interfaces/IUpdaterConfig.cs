namespace App.Interfaces
{
    /// <summary>
    /// Every property has a setter, so callers may change configuration after creation.
    /// </summary>
    public interface IUpdaterConfig
    {
        bool ExtendedLogging { get; set; }
        string MachineToken { get; set; }
        string PluginsFolderPath { get; set; }
    }
}
