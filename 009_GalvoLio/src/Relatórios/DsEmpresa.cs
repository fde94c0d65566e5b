using System.Data;

namespace GalvoLio.Relatórios
{
    /// <summary>
    /// The company shown in the reports' header and footer: table dtEmpresa with the columns that
    /// EmpresaBLL.BuscaDadosEmpresaPrincipalLorravex returns.
    /// </summary>
    public class DsEmpresa : DataSet
    {
        public DsEmpresa()
        {
            DataTable tabela = Tables.Add("dtEmpresa");
            foreach (string coluna in new[] { "Nome", "Endereco", "Cidade", "Bairro", "Estado", "Telefone", "Fax", "Email", "Cep" })
                tabela.Columns.Add(coluna);
            tabela.Columns.Add("Imagem", typeof(byte[]));
        }
    }
}
