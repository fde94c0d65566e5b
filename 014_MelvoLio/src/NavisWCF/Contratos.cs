// Data contracts of the web service (IServiceNavisWeb) that the generated reference leaves out,
// with the members that MelvoLio fills and reads.
using System.Runtime.Serialization;

namespace MelvoLio.NavisWCF
{
    /// <summary>
    /// The Namespace has to match the one the service writes for these types.
    /// DataContractSerializer matches elements by name and namespace, so with any other value no
    /// member is read and each one keeps its default. With no Name set, the contract name is the
    /// class name, so renaming the class also changes the name used on the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class CyretixSyncSR
    {
        /// <summary>
        /// A DataMember with no Name is written under the property's own name, so these lowercase
        /// names are the wire names and must keep their exact spelling. With no Order set, the
        /// serializer writes members in alphabetical order, so descricao goes out before
        /// retorno_id.
        /// </summary>
        [DataMember] public int retorno_id { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Cliente
    {
        /// <summary>
        /// None of these members is IsRequired, so a missing element is not an error: navis_seq
        /// stays 0 and a string stays null. The alphabetical write order here is cpfcnpj, fantasia,
        /// ierg, inscmunicipal, navis_seq, nome, pessoa.
        /// </summary>
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string nome { get; set; }
        [DataMember] public string fantasia { get; set; }
        [DataMember] public string pessoa { get; set; }
        [DataMember] public string cpfcnpj { get; set; }
        [DataMember] public string ierg { get; set; }
        [DataMember] public string inscmunicipal { get; set; }
    }

    /// <summary>
    /// The members are the same as in NGES_Cliente, but the contract name comes from the class. A
    /// Cliente and a Fornecedor are therefore separate types on the wire, and one cannot be sent in
    /// place of the other.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Fornecedor
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string nome { get; set; }
        [DataMember] public string fantasia { get; set; }
        [DataMember] public string pessoa { get; set; }
        [DataMember] public string cpfcnpj { get; set; }
        [DataMember] public string ierg { get; set; }
        [DataMember] public string inscmunicipal { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Contato
    {
        /// <summary>
        /// Unlike NGES_Cliente and NGES_Fornecedor, this contract has cpf and rg instead of cpfcnpj
        /// and ierg, and it has no pessoa member.
        /// </summary>
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string nome { get; set; }
        [DataMember] public string fantasia { get; set; }
        [DataMember] public string cpf { get; set; }
        [DataMember] public string rg { get; set; }
        [DataMember] public string inscmunicipal { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Endereco
    {
        /// <summary>
        /// The key of this contract is named navis_endereco_seq, not navis_seq, so code written for
        /// the other contracts' key does not fit here.
        /// </summary>
        [DataMember] public int navis_endereco_seq { get; set; }
        /// <summary>
        /// Both pessoa_id and busca_pessoa are members. If either element is absent, it reads as 0
        /// or null rather than failing.
        /// </summary>
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
        [DataMember] public int endereco_tipo_id { get; set; }
        [DataMember] public string endereco { get; set; }
        [DataMember] public string complemento { get; set; }
        [DataMember] public string bairro { get; set; }
        [DataMember] public string cidade { get; set; }
        [DataMember] public string uf { get; set; }
        [DataMember] public string cep { get; set; }
        [DataMember] public string pais { get; set; }
        /// <summary>
        /// favorito is an int, not a bool, so it crosses the wire as a number and any integer value
        /// is accepted.
        /// </summary>
        [DataMember] public int favorito { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Endereco_Tipo
    {
        /// <summary>
        /// This type contract, like NGES_Telefone_Tipo, NGES_Outro_Contato_Tipo, NGES_Site_Tipo and
        /// NGES_Lista, carries only navis_seq and descricao. They are still distinct contracts
        /// because each class name becomes its contract name.
        /// </summary>
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Telefone
    {
        /// <summary>
        /// The key here is navis_tel_seq. NGES_Outro_Contato and NGES_Site follow the same pattern
        /// with navis_outro_seq and navis_site_seq.
        /// </summary>
        [DataMember] public int navis_tel_seq { get; set; }
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
        [DataMember] public int telefone_tipo_id { get; set; }
        [DataMember] public string telefone { get; set; }
        [DataMember] public string ramal { get; set; }
        /// <summary>
        /// Same int favorito as in NGES_Endereco.
        /// </summary>
        [DataMember] public int favorito { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Telefone_Tipo
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Outro_Contato
    {
        [DataMember] public int navis_outro_seq { get; set; }
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
        [DataMember] public int outro_contato_tipo_id { get; set; }
        [DataMember] public string descricao { get; set; }
        [DataMember] public int favorito { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Outro_Contato_Tipo
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Site
    {
        [DataMember] public int navis_site_seq { get; set; }
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
        [DataMember] public int site_tipo_id { get; set; }
        [DataMember] public string url { get; set; }
        [DataMember] public int favorito { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Site_Tipo
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Lista
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_UsuarioXLista
    {
        /// <summary>
        /// This contract has no key member of its own. A row is identified only by the pair
        /// usuario_id and lista_id.
        /// </summary>
        [DataMember] public int usuario_id { get; set; }
        [DataMember] public int lista_id { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_PessoaXLista
    {
        /// <summary>
        /// Alphabetical order puts busca_pessoa first, then lista_id, then pessoa_id.
        /// </summary>
        [DataMember] public int lista_id { get; set; }
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_ObrasColaboradores
    {
        /// <summary>
        /// This contract carries both its own navis_seq and the obra_id and pessoa_id it refers to.
        /// Each of them reads as 0 if it is missing.
        /// </summary>
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public int obra_id { get; set; }
        [DataMember] public int pessoa_id { get; set; }
        [DataMember] public string busca_pessoa { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_Projeto
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string nome { get; set; }
        /// <summary>
        /// status_id and prop_acomp are plain ints, so no null value can be carried for them.
        /// </summary>
        [DataMember] public int status_id { get; set; }
        [DataMember] public int prop_acomp { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_ProjetoStatus
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
        [DataMember] public string sigla { get; set; }
        /// <summary>
        /// apresenta_proj is a string, so whatever text the service sends is kept as it is, with no
        /// conversion or check.
        /// </summary>
        [DataMember] public string apresenta_proj { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_TarefaStatus
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string descricao { get; set; }
        /// <summary>
        /// finaliza is a string as well, read as text with no conversion.
        /// </summary>
        [DataMember] public string finaliza { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_OrdemServico
    {
        [DataMember] public int navis_seq { get; set; }
        [DataMember] public string nro_proposta { get; set; }
        [DataMember] public string descr_resumida { get; set; }
        [DataMember] public string observacoes { get; set; }
        /// <summary>
        /// dt_ini_prev and dt_fin_prev are non-nullable DateTime values, so a missing element
        /// leaves DateTime.MinValue and no null can be carried. The serializer also writes the
        /// DateTime's Kind along with the value.
        /// </summary>
        [DataMember] public System.DateTime dt_ini_prev { get; set; }
        [DataMember] public System.DateTime dt_fin_prev { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class NGES_OS_FaseCapa
    {
        [DataMember] public int navis_seq { get; set; }
        /// <summary>
        /// os_id is an int and, like the other ids, reads as 0 when absent.
        /// </summary>
        [DataMember] public int os_id { get; set; }
        [DataMember] public string codigo { get; set; }
        [DataMember] public string descricao { get; set; }
    }

    /// <summary>A time entry waiting in the service to be brought down; the service's own type for NGES_Operacao.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    public class OperacaoDownload : NGES_Operacao
    {
    }
}
