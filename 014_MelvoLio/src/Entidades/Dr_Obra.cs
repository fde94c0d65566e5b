namespace MelvoLio.Entidades
{
    /// <summary>A project (table DR_OBRAS) and its client.</summary>
    public class Dr_Obra
    {
        public int Sequencia { get; set; }
        public int Cliente { get; set; }
    }
}
