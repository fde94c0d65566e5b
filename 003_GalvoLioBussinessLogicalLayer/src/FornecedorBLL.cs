/*
 * Builds supplier tables filtered by whether each supplier is linked to a given material.
 * FornecedoresLorravexGE and FornecedoresZalviDor load the full supplier list from different
 * DAL methods. Both then take the linked sequence numbers for material_id from the same
 * ConcatenaSequenciasFornecVinculados call, filter the list with LINQ and convert it through
 * Uteis.ConverterToDataTable. FornecedoresLorravexGECombo and BuscaClassificacaoPadraoFornecedor
 * simply forward to the DAL.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data;

namespace GalvoLio.BussinessLogicalLayer
{
    public class FornecedorBLL
    {
        #region "CONSULTAS NO BANCO"

        public DataTable FornecedoresLorravexGE(int material_id,int Tipo)
        {
            GalvoLio.DataAccessLayer.FornecedoresDAL _FornecedorDAL = new GalvoLio.DataAccessLayer.FornecedoresDAL();
            IList<Entities.Fornecedores> _ListaFornecedor = new List<Entities.Fornecedores>();
            _ListaFornecedor = _FornecedorDAL.FornecedoresLorravexGE();

            IList<int> SequenciasIds = _FornecedorDAL.ConcatenaSequenciasFornecVinculados(material_id);

            List<Entities.Fornecedores> _ListaAssociados = new List<Entities.Fornecedores>();

            // Tipo 0 keeps suppliers whose SEQUENCIA, converted to int, is among the linked ids,
            // and any other Tipo keeps the rest. With linked ids {3, 7} and suppliers 3, 5 and 7,
            // Tipo 0 yields 3 and 7, while Tipo 1 yields 5.
            if (Tipo == 0)
            {
                // Convert.ToInt32 turns a null SEQUENCIA into 0, so such a supplier counts as
                // linked only when 0 is among the ids.
                _ListaAssociados = _ListaFornecedor.Where(e => SequenciasIds.Contains(Convert.ToInt32(e.SEQUENCIA))).ToList();
            }
            else
            {
                _ListaAssociados = _ListaFornecedor.Where(e => !SequenciasIds.Contains(Convert.ToInt32(e.SEQUENCIA))).ToList();
            }

            


            return GalvoLio.Uteis.Uteis.ConverterToDataTable(_ListaAssociados);
        }

        public DataTable FornecedoresLorravexGECombo()
        {
            GalvoLio.DataAccessLayer.FornecedoresDAL _FornecedorDAL = new GalvoLio.DataAccessLayer.FornecedoresDAL();
            return _FornecedorDAL.FornecedoresLorravexGECombo();
        }

        public DataTable BuscaClassificacaoPadraoFornecedor(int idFornecedor)
        {
            GalvoLio.DataAccessLayer.FornecedoresDAL _FornecedorDAL = new GalvoLio.DataAccessLayer.FornecedoresDAL();
            return _FornecedorDAL.BuscaClassificacaoPadraoFornecedor(idFornecedor);
        }



        public DataTable FornecedoresZalviDor(int material_id, int Tipo)
        {
            GalvoLio.DataAccessLayer.FornecedoresDAL _FornecedorDAL = new GalvoLio.DataAccessLayer.FornecedoresDAL();
            IList<Entities.Fornecedores> _ListaFornecedor = new List<Entities.Fornecedores>();
            _ListaFornecedor = _FornecedorDAL.FornecedoresZalviDor();

            // The linked ids come from the same DAL method the GE version uses; only the supplier
            // source differs.
            IList<int> SequenciasIds = _FornecedorDAL.ConcatenaSequenciasFornecVinculados(material_id);

            List<Entities.Fornecedores> _ListaAssociados = new List<Entities.Fornecedores>();

            // Uses the same split as the GE version: Tipo 0 gives linked suppliers and any other
            // value gives unlinked ones.
            if (Tipo == 0)
            {
                _ListaAssociados = _ListaFornecedor.Where(e => SequenciasIds.Contains(Convert.ToInt32(e.SEQUENCIA))).ToList();
            }
            else
            {
                _ListaAssociados = _ListaFornecedor.Where(e => !SequenciasIds.Contains(Convert.ToInt32(e.SEQUENCIA))).ToList();
            }

            return GalvoLio.Uteis.Uteis.ConverterToDataTable(_ListaAssociados);
        }

        #endregion
    }




}
