/*
 * Requisition stages one to four; casting between the three status lists keeps names.
 */
namespace GalvoLio.Uteis
{
    public enum StatusRequisicoes
    {
        Inicial = 1,
        ParcialmenteAtendido = 2,
        Cotação = 3,
        Concluido = 4,
    }
}
