/*
 * Detail line stages numbered one to four, so a default zero matches none.
 */
namespace GalvoLio.Uteis
{
    public enum StatusDetalhesRequisicoes
    {
        Inicial = 1,
        ParcialmenteAtendido = 2,
        Cotação = 3,
        Concluido = 4,
    }

}
