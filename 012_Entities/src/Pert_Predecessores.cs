/*
 * Links an item to a predecessor by sequence numbers, with two sign strings, two integer values
 * and an item type.
 */
namespace Entities
{
    public class Pert_Predecessores
    {
        public int Sequencia { get; set; }
        public int SeqItemPai { get; set; }
        public int SeqPredecessor { get; set; }
        public string Isinal { get; set; }
        public string Tsinal { get; set; }
        public int Ivalor { get; set; }
        public int Tvalor { get; set; }
        public string TipoItem { get; set; }
    }
}
