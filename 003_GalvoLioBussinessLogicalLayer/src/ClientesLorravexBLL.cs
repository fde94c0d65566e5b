/*
 * Forwards client, receivable, bordero, instalment-link and project requests to
 * GalvoLio.DataAccessLayer.ClientesLorravexDAL and returns each result unchanged. Every method
 * creates its own ClientesLorravexDAL, so the class keeps no state and its methods can be called
 * in any order from this layer's side. Query methods return the DAL's DataTable, while writes
 * return the DAL's bool or int.
 */
using System.Data;

namespace GalvoLio.BussinessLogicalLayer
{
    /// <summary>
    /// No method reads or writes a field, so one instance can be shared or a new one made for each
    /// call.
    /// </summary>
    public class ClientesLorravexBLL
    {
        #region "CONSULTAS NO BANCO"

        public DataTable ConsultaClassificacaoFinanceiraLorravex()
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.ConsultaClassificacaoFinanceiraLorravex();
        }

        public DataTable ConsultaClientesLorravex()
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.ConsultaClientesLorravex();
        }
        
        /// <summary>
        /// Takes its entity from the ZalviDor.Entities namespace, not GalvoLio's Entities like
        /// the bordero methods below, and passes the DAL's int straight back.
        /// </summary>
        public int InserirContaReceberLorravexGE(ZalviDor.Entities.AgendaFinanc _Itens)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.InserirContaReceberLorravexGE(_Itens);
        }

        /// <summary>
        /// The record id comes first and the new client code second, and both reach the DAL in that
        /// same order.
        /// </summary>
        public bool UpdateCodigoCliente(int idCliente, int codcliente)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.UpdateCodigoCliente(idCliente, codcliente);
        }

        /// <summary>
        /// Returns the int the DAL computes; nothing is added to it or checked here, so deriving a
        /// new code from it happens outside this method.
        /// </summary>
        public int RetornaMaxCliente()
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.RetornaMaxCliente();
        }

        public DataTable CarregaClientesCRM(int _idCliente)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.CarregaClientesCRM(_idCliente);
        }
        
        /// <summary>
        /// Unlike the update and delete methods, which return bool, inserting a bordero returns the
        /// DAL's int.
        /// </summary>
        public int InserirBordero(Entities.BORDERO _Bordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.InserirBordero(_Bordero);
        }

        public bool UpdateBordero(Entities.BORDERO _Bordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.UpdateBordero(_Bordero);
        }

        /// <summary>
        /// DeletarBordero takes a bordero id and DeletarItemBordero an item id, and neither calls
        /// the other here, so this layer does not cascade deletes.
        /// </summary>
        public bool DeletarBordero(int _id)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.DeletarBordero(_id);
        }

        public bool DeletarItemBordero(int _id)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.DeletarItemBordero(_id);
        }

        public bool InserirItemBordero(Entities.ITEM_BORDERO _ItemBordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.InserirItemBordero(_ItemBordero);
        }

        public bool UpdateItemBordero(Entities.ITEM_BORDERO _ItemBordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.UpdateItemBordero(_ItemBordero);
        }

        /// <summary>
        /// The PARCELAMENTO_NAVISGE entity goes to the DAL as given, and the DAL's bool is returned
        /// unchanged.
        /// </summary>
        public bool InserirVinculoParcelamentoLorravexGE(Entities.PARCELAMENTO_NAVISGE _Parcela)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.InserirVinculoParcelamentoLorravexGE(_Parcela);
        }
        
        public DataTable ConsultaProjetosLorravexGE()
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.ConsultaProjetosLorravexGE();
        }

        /// <summary>
        /// _idProjeto selects which project's items come back and is passed through unchanged.
        /// </summary>
        public DataTable ConsultaItemProjetosLorravexGE(int _idProjeto)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.ConsultaItemProjetosLorravexGE(_idProjeto);
        }
        
        public DataTable CarregaListaBordero()
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.CarregaListaBordero();
        }

        public DataTable CarregaBordero(int _idBordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.CarregaBordero(_idBordero);
        }


        public DataTable CarregaItensBordero(int _idBordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.CarregaItensBordero(_idBordero);
        }

        /// <summary>
        /// Returns the DAL's int for the project id; this layer substitutes no default when the DAL
        /// finds nothing.
        /// </summary>
        public int BuscaClienteProjetoLorravex(int _idProjeto)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.BuscaClienteProjetoLorravex(_idProjeto);
        }

        /// <summary>
        /// Returns the DAL's int for the bordero without checking it, so the caller interprets the
        /// count or flag.
        /// </summary>
        public int VerificaParcelamentoFoiGerado(int _idBordero)
        {
            GalvoLio.DataAccessLayer.ClientesLorravexDAL _ClientesDAL = new GalvoLio.DataAccessLayer.ClientesLorravexDAL();
            return _ClientesDAL.VerificaParcelamentoFoiGerado(_idBordero);
        }
        #endregion
    }
}
