/*
 * Forwards requisition item and item-history operations to DataAccessLayer.DetalheRequisicaoDAL,
 * creating a new DAL object inside every method. Inserts, updates and deletes return the DAL's
 * bool, and lookups return a DataTable, an entity, a string, a decimal or an int exactly as the
 * DAL produced them. No field is shared, so the item methods and the history methods have no
 * required call order in this layer.
 */
using System.Data;

namespace GalvoLio.BussinessLogicalLayer
{

    public class DetalheRequisicaoBLL
    {

        #region "MÉTODOS CRUD PARA MANIPULÇÃO DOS DADOS"

        /// <summary>
        /// The local is named _DetalheReqBLL but holds a DetalheRequisicaoDAL, and the same pattern
        /// repeats in every method below.
        /// </summary>
        public bool InserirDetalheRequisicao(Entities.DETALHE_REQUISICAO _DetalheReq)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.InserirDetalheRequisicao(_DetalheReq);
        }

        public bool UpdateDetalheRequisicao(Entities.DETALHE_REQUISICAO _DetalheReq)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.UpdateDetalheRequisicao(_DetalheReq);
        }

        public bool DeleteDetalheRequisicao(int IdAtual)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.DeleteDetalheRequisicao(IdAtual);


        }

        /// <summary>
        /// Tipo, a GalvoLio.Uteis.TipoBusca value, and IdAtual go to the DAL together, and the DAL
        /// decides from the pair which single DETALHE_REQUISICAO is returned.
        /// </summary>
        public Entities.DETALHE_REQUISICAO CarregaDetalhesRequisicao(GalvoLio.Uteis.TipoBusca Tipo, int IdAtual)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();

            return _DetalheReqBLL.CarregaDetalhesRequisicao(Tipo, IdAtual);
        }

        public DataTable BuscaDetalhesRequisicao(int _idRequisicao)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.BuscaDetalhesRequisicao(_idRequisicao);
        }

        /// <summary>
        /// Keyed by a requisition item id, unlike BuscaDetalhesRequisicao above, which takes the
        /// requisition id.
        /// </summary>
        public DataTable AtendimentoDetalhesRequisicao(int _idDetalhe)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.AtendimentoDetalhesRequisicao(_idDetalhe);
        }

       
        public string BuscaNomeStatusDetalhe(int _idStatus)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.BuscaNomeStatusDetalhe(_idStatus);
        }

        public string BuscaNomeMaterial(int _idMaterial)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.BuscaNomeMaterial(_idMaterial);
        }

        /// <summary>
        /// The status comes first and the item id second, matching the order of the DAL call.
        /// </summary>
        public bool UpdateStatusDetalheRequisicao(int Status, int _idAtual)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.UpdateStatusDetalheRequisicao(Status, _idAtual);
        }

     

        #endregion

        #region "HISTORICO DO DETALHE DA REQUISICAO"

        /// <summary>
        /// The history methods work on DETALHE_HISTORICO entities, not DETALHE_REQUISICAO, and go
        /// through the same DAL class as the item methods.
        /// </summary>
        public bool InserirHistoricoDetalheRequisicao(Entities.DETALHE_HISTORICO _DetalheReq)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.InserirHistoricoDetalheRequisicao(_DetalheReq);
        }

        public bool DeleteHistoricoDetalheRequisicao(int IdAtual)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.DeleteHistoricoDetalheRequisicao(IdAtual);
        }

        public bool UpdateHistoricoDetalheRequisicao(Entities.DETALHE_HISTORICO _DetalheReq)
        {

            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.UpdateHistoricoDetalheRequisicao(_DetalheReq);

        }

        public DataTable BuscaHistoricoDetalhesRequisicao(int _idDetalhe)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.BuscaHistoricoDetalhesRequisicao(_idDetalhe);
        }


        /// <summary>
        /// Returns the decimal the DAL computes from one item's history; no rounding or default is
        /// applied here.
        /// </summary>
        public decimal VerificaHistoricoDetalhe(int _idDetalhe)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.VerificaHistoricoDetalhe(_idDetalhe);
        }
        /// <summary>
        /// Takes a requisition id, not an item id, and returns the DAL's DataTable for that
        /// requisition.
        /// </summary>
        public DataTable VerificaStatusDetalhes(int _idRequisicao)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.VerificaStatusDetalhes(_idRequisicao);
        }

        /// <summary>
        /// Returns the DAL's int for the given material id unchanged.
        /// </summary>
        public int BuscaGrupoMaterial(int _idMaterial)
        {
            DataAccessLayer.DetalheRequisicaoDAL _DetalheReqBLL = new DataAccessLayer.DetalheRequisicaoDAL();
            return _DetalheReqBLL.BuscaGrupoMaterial(_idMaterial);
        }

        #endregion


    }
}
