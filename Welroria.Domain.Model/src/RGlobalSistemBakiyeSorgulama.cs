namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to a GSistem balance query.
    /// </summary>
    public class RGlobalSistemBakiyeSorgulama
    {
    }
}
