/*
 * Movement stages use the same one-to-four numbering as requisition statuses.
 */
namespace GalvoLio.Uteis
{
    public enum StatusMovimentacoes
    {
        Inicial = 1,
        ParcialmenteAtendido = 2,
        Cotação = 3,
        Concluido = 4,
    }
}
