namespace MelvoLio.Entidades
{
    /// <summary>A user of the system (table "CF_Usuario") with the rate of an hour of work.</summary>
    public class CF_Usuario
    {
        public int Sequencia { get; set; }
        public string Usuario { get; set; }
        public decimal ValorHora { get; set; }
        public decimal ValorTotal { get; set; }
        public int Funcao { get; set; }
    }
}
