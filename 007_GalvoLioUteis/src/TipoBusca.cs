/*
 * Record navigation choices take implicit values zero to four in declared order.
 */
namespace GalvoLio.Uteis
{
    public enum TipoBusca
    {
        Selecionado,
        Primeiro,
        Ultimo,
        Anterior,
        Proximo
    }
}
