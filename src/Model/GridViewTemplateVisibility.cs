namespace CertAdmin.Scheme.Model;

/// <summary>
/// Hvem kan konfigurere bruk seg av malen.
/// </summary>
public enum GridViewTemplateVisibility
{
    /// <summary>
    /// Explicit numbers keep each member's value fixed even if members are reordered.
    /// </summary>
    Private = 0,      // Kun eier
    Shared = 1,       // Deles med spesifikke brukere
    Public = 2,       // Alle
    ResearchGroup = 3 // Forsknings-/fagområde
}
