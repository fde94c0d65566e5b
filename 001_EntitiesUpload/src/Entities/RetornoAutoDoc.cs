/*
 * Holds two string properties, Chave and Valor, both null until assigned.
 */
namespace Entities
{
    public class RetornoAutoDoc
    {
        public string Chave { get; set; }
        public string Valor { get; set; }

        public RetornoAutoDoc()
        {

        }
    }
}
