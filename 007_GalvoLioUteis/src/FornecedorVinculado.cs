/*
 * Two supplier link states; Vinculado is zero, the default value.
 */
namespace GalvoLio.Uteis
{
    public enum FornecedorVinculado
    {
        Vinculado,
        SemVinculo
    }
}
