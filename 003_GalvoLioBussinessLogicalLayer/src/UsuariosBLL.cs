/*
 * Forwards user operations to the data access layer and builds a new UsuariosDAL on each call, so
 * the class keeps no state between calls and needs no setup order. Inserts, updates, deletes,
 * permission reads and existence checks return the DAL result unchanged. The two list loaders turn
 * the DAL's user lists into DataTables through Uteis.ConverterToDataTable. NomeUsuario reads the
 * global Uteis.UsandoLorravexGE flag to choose which system's detail lookup to call.
 */
using System.Data;
using System.Collections.Generic;


using GalvoLio.DataAccessLayer;
using Entities;

using GalvoLio.Uteis;


namespace GalvoLio.BussinessLogicalLayer
{
    public class UsuariosBLL
    {
        public bool InserirUsuario(USUARIO_ES _User)
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuario = new GalvoLio.DataAccessLayer.UsuariosDAL();

            return objUsuario.InserirUsuario(_User);
        }

        public bool UpdateUsuario(USUARIO_ES _User)
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuario = new GalvoLio.DataAccessLayer.UsuariosDAL();

            return objUsuario.UpdateUsuario(_User);
        }

        public bool DeleteUsuario(int IdAtual)
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuario = new GalvoLio.DataAccessLayer.UsuariosDAL();

            return objUsuario.DeleteUsuario(IdAtual);
        }

        public DataTable CarregaUsuarioLorravexGE()
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuario = new GalvoLio.DataAccessLayer.UsuariosDAL();

            List<Usuarios> _ListaUsuario = new List<Usuarios>();
            
            _ListaUsuario = objUsuario.UsuariosLorravexGE();

            // The list goes to ConverterToDataTable as it is, so an empty list from the DAL is
            // still converted rather than skipped.
            return GalvoLio.Uteis.Uteis.ConverterToDataTable(_ListaUsuario);
            
        }

        public DataTable CarregaUsuarioZalviDor()
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuario = new GalvoLio.DataAccessLayer.UsuariosDAL();

            List<Usuarios> _ListaUsuario = new List<Usuarios>();

            _ListaUsuario = objUsuario.UsuariosZalviDor();

            // This is the same conversion as the GE loader; only the DAL source differs.
            return GalvoLio.Uteis.Uteis.ConverterToDataTable(_ListaUsuario);
        }

        public List<USUARIO_ES> PermissaoPorUsuarioGalvoLio(int _idUsuario)
        {
            UsuariosDAL objUsuarioDAL = new UsuariosDAL();

            return objUsuarioDAL.PermissaoPorUsuarioGalvoLio(_idUsuario);
        }

        public List<Usuarios> BuscaDatasUsuarioLorravexGE(int _idUsuario)
        {
            UsuariosDAL objUsuarioDAL = new UsuariosDAL();

            return objUsuarioDAL.BuscaDatasUsuarioLorravexGE(_idUsuario);
        }

        public List<Usuarios> BuscaDatasUsuarioZalviDor(int _idUsuario)
        {
            UsuariosDAL objUsuarioDAL = new UsuariosDAL();
            
            return objUsuarioDAL.BuscaDatasUsuarioZalviDor(_idUsuario);

        }

        /// <summary>
        /// The DAL's integer comes back unchanged, so its meaning is defined by UsuariosDAL.
        /// </summary>
        public int VerificaUsuarioExistente(int IdUsuario)
        {
            UsuariosDAL objUsuarioDAL = new UsuariosDAL();

            return objUsuarioDAL.VerificaUsuarioExistente(IdUsuario);
        }

        public string NomeUsuario(int _idUsuario)
        {
            GalvoLio.DataAccessLayer.UsuariosDAL objUsuarioDAL = new GalvoLio.DataAccessLayer.UsuariosDAL();

            string NomeUsuario = string.Empty;

            List<Usuarios> objUsuario = new List<Usuarios>();


            // The flag is read on every call, so changing it changes which system later name
            // lookups query.
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
            {
                // usuario LorravexGE
                objUsuario = objUsuarioDAL.BuscaDatasUsuarioLorravexGE(_idUsuario);
            }
            else
            {
                // usuario ZalviDor
                objUsuario = objUsuarioDAL.BuscaDatasUsuarioZalviDor(_idUsuario);
            }


            // Only the first record supplies the name; an id that matches no record in the active
            // system leaves the result as string.Empty.
            if (objUsuario.Count > 0)
            {
                // carrega o nome do usuario
                NomeUsuario = objUsuario[0].Usuario;
                
            }

            return NomeUsuario;
 
        }



    }
}
