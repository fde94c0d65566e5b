/*
 * Describes a holiday by day and month, with a nullable year.
 */
namespace Entities
{
    public class Feriados
    {
        public int Dia { get; set; }
        public int Mes { get; set; }
        public int? Ano { get; set; }
        public string TodoAno { get; set; }
    }
}
