/*
 * Stock movement kinds, each pinned to a fixed explicit integer value.
 */
namespace GalvoLio.Uteis
{
    public enum MovimentacaoEstoque
    {
        Entrada = 69,
        Saida = 83,
        Ajuste = 65,
        Recontagem = 82,
        Todos = 84
    }
}
