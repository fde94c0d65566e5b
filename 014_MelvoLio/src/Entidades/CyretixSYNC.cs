namespace MelvoLio.Entidades
{
    /// <summary>
    /// A row of the sync queue (ASMSYNC): the change (Acao) of one row (SequenciaLorravex) of an
    /// entity waiting to be sent.
    /// </summary>
    public class CyretixSYNC
    {
        public int Sequencia { get; set; }
        public int SequenciaLorravex { get; set; }
        public string Acao { get; set; }
        public string Entidade { get; set; }
        public string Adicional { get; set; }
    }
}
