namespace WandModel
{
    /// <summary>
    /// Progressivo: the numbering of the practices' reference codes (SuperPratica.ProgressivoPreventivo).
    /// </summary>
    public class Progressivo
    {
    }
}
