/*
 * Record navigation choices take implicit values zero to four in declared order. The DALs and
 * forms name them in their own words; those names stand for the same five choices.
 */
namespace GalvoLio.Uteis
{
    public enum TipoBusca
    {
        Selecionado,
        Primeiro,
        Ultimo,
        Anterior,
        Proximo,
        Atual = Selecionado, Busca = Selecionado, CONSULTA = Selecionado, ESPECIFICO = Selecionado, btPrimeiro = Selecionado,
        Id = Primeiro, PRIMEIRO = Primeiro, INICIO = Primeiro, Inicio = Primeiro, btPrimeiroCadastro = Primeiro,
        Max = Ultimo, ULTIMO = Ultimo, FIM = Ultimo, btUltimoCadastro = Ultimo,
        Prox = Anterior, ANTERIOR = Anterior, btAnterior = Anterior,
        Png = Proximo, PROXIMO = Proximo, btProximo = Proximo
    }
}
