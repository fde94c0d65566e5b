/*
 * Forwards generic table queries and database connection checks to
 * GalvoLio.DataAccessLayer.ModeloDAL. BuscaRegistros and CarregaCombo pass table and field names
 * as plain strings, so the caller chooses which table and columns are read. The two connection
 * tests return the DAL's bool for the SQL and Firebird connections.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace GalvoLio.BussinessLogicalLayer
{
    public class ModeloBLL
    {

        #region "MÉTODOS CRUD PARA MANIPULÇÃO DOS DADOS"

        /// <summary>
        /// The search fields and the ordering fields are separate arrays, passed as given together
        /// with campoId and the search text; the result is the DAL's list of string dictionaries.
        /// </summary>
        public List<Dictionary<string, string>> BuscaRegistros(string tabela, string[] camposBusca, string[] camposBuscaOrdenacao, string campoId, string txtCriterioBusca)
        {
            GalvoLio.DataAccessLayer.ModeloDAL _ModeloBLL = new GalvoLio.DataAccessLayer.ModeloDAL();
            return _ModeloBLL.BuscaRegistros(tabela, camposBusca, camposBuscaOrdenacao, campoId, txtCriterioBusca);

        }

        public DataTable CarregaCombo(string tabela, string campos, string campOrdem, string CampoWhere)
        {

            GalvoLio.DataAccessLayer.ModeloDAL _ModeloBLL = new GalvoLio.DataAccessLayer.ModeloDAL();

            return _ModeloBLL.CarregaCombo(tabela, campos, campOrdem, CampoWhere);
        }

        #endregion

        #region "TESTE DE CONEXÃO COM AS BASES DE DADOS"

        public bool TesteConnectionSQL()
        {
            GalvoLio.DataAccessLayer.ModeloDAL _ModeloBLL = new GalvoLio.DataAccessLayer.ModeloDAL();
            return  _ModeloBLL.TesteConnectionSQL();
        }

        public bool TesteConnectionFireBird()
        {
            GalvoLio.DataAccessLayer.ModeloDAL _ModeloBLL = new GalvoLio.DataAccessLayer.ModeloDAL();
            return _ModeloBLL.TesteConnectionFireBird();
        }

        #endregion

    }
}
