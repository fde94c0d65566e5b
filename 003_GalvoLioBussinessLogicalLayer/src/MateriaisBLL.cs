/*
 * Forwards material operations to DataAccessLayer.MaterialDAL. These cover creating, updating,
 * deleting and loading materials, text searches, supplier links, a product image, and links to CRM
 * products and CRM supplier products. Every method builds a new MaterialDAL, so nothing is kept
 * between calls. Results come back as the DAL returns them: a bool for writes, an entity for
 * single loads and a DataTable for lists.
 */
using System.Data;
using ZalviDor.Entities;

namespace GalvoLio.BussinessLogicalLayer
{

    public class MateriaisBLL
    {
    

        #region "MÉTODOS CRUD PARA MANIPULÇÃO DOS DADOS"

        public bool InserirMaterial(Entities.MATERIAIS _MATERIAIS)
        {

            DataAccessLayer.MaterialDAL _GrupoMaterialBLL = new DataAccessLayer.MaterialDAL();
            return _GrupoMaterialBLL.InserirMaterial(_MATERIAIS);
        }

        /// <summary>
        /// Updates a material: the MATERIAIS entity goes to MaterialDAL.UpdateMaterial.
        /// </summary>
        public bool UpdateGrupoMaterial(Entities.MATERIAIS _MATERIAIS)
        {

            DataAccessLayer.MaterialDAL _GrupoMaterialBLL = new DataAccessLayer.MaterialDAL();
            return _GrupoMaterialBLL.UpdateMaterial(_MATERIAIS);
        }

        /// <summary>
        /// Deletes a material by id through MaterialDAL.DeleteMaterial; material groups are deleted
        /// through GrupoMaterialBLL instead.
        /// </summary>
        public bool DeleteGrupoMaterial(int IdAtual)
        {

            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.DeleteMaterial(IdAtual);


        }

        /// <summary>
        /// Tipo and IdAtual go to the DAL as a pair, and the DAL chooses which single MATERIAIS
        /// record to return.
        /// </summary>
        public Entities.MATERIAIS CarregaMateriais(GalvoLio.Uteis.TipoBusca Tipo, int IdAtual)
        {

            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();

            return _MaterialBLL.CarregaMateriais(Tipo, IdAtual);
        }

 
        /// <summary>
        /// Busca is passed on exactly as received; no trimming or wildcarding happens in this
        /// layer.
        /// </summary>
        public DataTable BuscaMateriais( string Busca)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();

            return _MaterialBLL.BuscaMateriais( Busca);
        }


        public DataTable BuscaMateriaisAtivosSelecaoRequisicao(string Busca)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();

            return _MaterialBLL.BuscaMateriaisAtivosSelecaoRequisicao(Busca);
        }

        /// <summary>
        /// Takes a MATERIAISXFORNECEDOR entity, while deleting the same link takes the two ids
        /// separately.
        /// </summary>
        public bool InserirVinculoMaterialxFornecedor(Entities.MATERIAISXFORNECEDOR _Vinculo)
        {

            DataAccessLayer.MaterialDAL _GrupoMaterialBLL = new DataAccessLayer.MaterialDAL();
            return _GrupoMaterialBLL.InserirVinculoMaterialxFornecedor(_Vinculo);
        }

        /// <summary>
        /// Unlinking needs both ids, material first and supplier second, in the same order the DAL
        /// receives them.
        /// </summary>
        public bool DeleteVinculoMaterialxFornecedor(int material_id, int fornecedor_id)
        {

            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.DeleteVinculoMaterialxFornecedor(material_id, fornecedor_id);


        }

        /// <summary>
        /// _idAtual is passed separately from the _Material entity that carries the image, and both
        /// go to the DAL.
        /// </summary>
        public bool UpdateImagemProduto(Entities.MATERIAIS _Material, int _idAtual)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.UpdateImagemProduto(_Material, _idAtual);
        }

        /// <summary>
        /// Product links come as two parallel sets: the plain CRM methods and the ones with
        /// Fornecedor in their names each call their own DAL methods for the unlinked list, the
        /// link update and the per-material load.
        /// </summary>
        public DataTable BuscaProdutosCRMSemVinculo()
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.BuscaProdutosCRMSemVinculo();
        }

        public DataTable BuscaProdutosFornecedorCRMSemVinculo()
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.BuscaProdutosFornecedorCRMSemVinculo();
        }

        /// <summary>
        /// Takes the material id first and the product id second, forwarded in that order to
        /// UpdateVinculoProdutoCRM.
        /// </summary>
        public bool UpdateVinculoProdutoCRM(int material_id, int produto_id)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.UpdateVinculoProdutoCRM(material_id, produto_id);
        }

        public bool UpdateVinculoProdutoFornecedorCRM(int material_id, int produto_id)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.UpdateVinculoProdutoFornecedorCRM(material_id, produto_id);
        }

        public DataTable CarregaMateriasPorProduto(int _idMaterial)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.CarregaMateriasPorProduto(_idMaterial);
        }

        public DataTable CarregaMateriasPorProdutoFornecedor(int _idMaterial)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.CarregaMateriasPorProdutoFornecedor(_idMaterial);
        }

        /// <summary>
        /// Keyed by a product id, unlike CarregaMateriasPorProduto, which takes a material id.
        /// </summary>
        public DataTable CarregaDadosProduto(int _idProduto)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.CarregaDadosProduto(_idProduto);
        }

        public DataTable CarregaDadosProdutoFornec(int _idProduto)
        {
            DataAccessLayer.MaterialDAL _MaterialBLL = new DataAccessLayer.MaterialDAL();
            return _MaterialBLL.CarregaDadosProdutoFornec(_idProduto);
        }

        #endregion
    }
}
