namespace SeltaVo.Entidades
{
    /// <summary>
    /// Lista referente a tabela COLUNAS - Relatórios extras
    /// </summary>
    public class Colunas
    {
        /// <summary>
        /// Titulo das colunas
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Nome das colunas
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// ordem das colunas
        /// </summary>
        public int Ordem { get; set; }

        /// <summary>
        /// Column type as read from TIPOCAMPO; it is kept as the raw string.
        /// </summary>
        public string Tipo { get; set; }
        /// <summary>
        /// Deixar a Columm visível?
        /// </summary>
        public string Exibir { get; set; }

        public Colunas()
        {
        }

        /// <summary>
        /// Caption comes before field, and both are strings, so swapping them still compiles but
        /// mixes up title and field name.
        /// </summary>
        public Colunas(string caption, string field, int ordem, string tipo, string exibir)
        {
            this.Field = field;
            this.Caption = caption;
            this.Ordem = ordem;
            this.Tipo = tipo;
            this.Exibir = exibir;
        }
    }
}
