/*
 * Forwards material group insert, update, delete and load requests to
 * DataAccessLayer.GrupoMaterialDAL, creating a new DAL object in each method and returning its
 * result unchanged.
 */
namespace GalvoLio.BussinessLogicalLayer
{

    public class GrupoMaterialBLL
    {
        

        #region "MÉTODOS CRUD PARA MANIPULÇÃO DOS DADOS"

        public bool InserirGrupoMaterial(Entities.GRUPOMATERIAL _Grupo)
        {

            DataAccessLayer.GrupoMaterialDAL _GrupoMaterialBLL = new DataAccessLayer.GrupoMaterialDAL();
            return _GrupoMaterialBLL.InserirGrupoMaterial(_Grupo);
        }

        public bool UpdateGrupoMaterial(Entities.GRUPOMATERIAL _Grupo)
        {

            DataAccessLayer.GrupoMaterialDAL _GrupoMaterialBLL = new DataAccessLayer.GrupoMaterialDAL();
            return _GrupoMaterialBLL.UpdateGrupoMaterial(_Grupo);
        }

        /// <summary>
        /// Removes a group by id, while MateriaisBLL's method of the same name removes a material.
        /// </summary>
        public bool DeleteGrupoMaterial(int IdAtual)
        {

            DataAccessLayer.GrupoMaterialDAL _GrupoMaterialBLL = new DataAccessLayer.GrupoMaterialDAL();
            return _GrupoMaterialBLL.DeleteGrupoMaterial(IdAtual);


        }

        /// <summary>
        /// Tipo and IdAtual go to the DAL as a pair, and the DAL chooses which GRUPOMATERIAL is
        /// returned.
        /// </summary>
        public Entities.GRUPOMATERIAL CarregaGruposMateriais(GalvoLio.Uteis.TipoBusca Tipo, int IdAtual)
        {

            DataAccessLayer.GrupoMaterialDAL _GrupoMaterialBLL = new DataAccessLayer.GrupoMaterialDAL();

            return _GrupoMaterialBLL.CarregaGruposMateriais(Tipo, IdAtual);
        }

        #endregion
    }
}
