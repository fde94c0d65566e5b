/*
 * Plain data record for one Envios entry, carrying identifiers, a file path, status, timestamps,
 * network details and catalogue fields. It has no logic of its own. Callers either fill it through
 * the parameterless constructor and setters, or pass all values at once to the full constructor.
 */
using System;

namespace EntitiesUpload
{
    public class Envios
    {
        public int Sequencia { get; set; }
        public int SeqUsuario { get; set; }
        public string CaminhoArquivo { get; set; }
        /// <summary>
        /// Both a status number and a status text are stored, and nothing here checks that they
        /// agree.
        /// </summary>
        public int SeqStatus { get; set; }
        public string Status { get; set; }
        public int SeqDesenho { get; set; }

        /// <summary>
        /// Nullable, so it stays null after the parameterless constructor. The full constructor
        /// always assigns it, because its parameter is a non-nullable DateTime.
        /// </summary>
        public DateTime? DhInclusao { get; set; }

        public DateTime? DhInicio { get; set; }

        public DateTime? DhTermino { get; set; }

        public string Descricao { get; set; }

        public string Ip { get; set; }

        public string MacAdress { get; set; }

        public int Ordem { get; set; }

        public string Sessao { get; set; }

        public int Projeto { get; set; }

        public int IdPasta { get; set; }

        public string Codigo { get; set; }

        public string Titulo { get; set; }

        public string Revisao { get; set; }

        /// <summary>
        /// Leaves every string and date null and every int zero, for callers that set properties
        /// one at a time.
        /// </summary>
        public Envios()
        {

        }

        /// <summary>
        /// Copies each of the nineteen arguments into its matching property without validation, so
        /// null strings pass through unchanged.
        /// </summary>
        public Envios(int sequencia, int sequsuario, string caminhoarquivo, int seqstatus, string status,
                        int seqdesenho, DateTime dhinclusao, DateTime dhinicio, DateTime dhtermino, string descricao,
                        string ip, string mac, int ordem, string sessao, int projeto, int idpasta, string codigo,
                        string titulo, string revisao)
        {
            this.Sequencia = sequencia;
            this.SeqUsuario = sequsuario;
            this.CaminhoArquivo = caminhoarquivo;
            this.SeqStatus = seqstatus;
            this.Status = status;
            this.SeqDesenho = seqdesenho;
            this.DhInclusao = dhinclusao;
            this.DhInicio = dhinicio;
            this.DhTermino = dhtermino;
            this.Descricao = descricao;
            this.Ip = ip;
            // The mac parameter is the only one whose name differs from the property it fills.
            this.MacAdress = mac;
            this.Ordem = ordem;
            this.Sessao = sessao;
            this.Projeto = projeto;
            this.IdPasta = idpasta;
            this.Codigo = codigo;
            this.Titulo = titulo;
            this.Revisao = revisao;
        }

    }
}
