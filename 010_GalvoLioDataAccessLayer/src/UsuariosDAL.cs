using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Entities;
using FirebirdSql.Data.FirebirdClient;
using GalvoLio.Uteis;
using Uteis = GalvoLio.Uteis;
//Bibliotecas

namespace GalvoLio.DataAccessLayer
{ 
        
    /// <summary>
    /// Keeps per-user permission rows in USUARIO_ES and reads user lists from either the Firebird
    /// Lorravex GE base or the SQL Server Lorravex CRM base, chosen by Uteis.UsandoLorravexGE.
    /// </summary>
    public class UsuariosDAL
    {
        //Instancia loca da classe ModeloDAL
        private ModeloDAL _ModeloDAL = new ModeloDAL();
        #region INSERT UPDATE DELETE
        /// <summary>
        /// Metodo para inserir USUARIO_ES
        /// </summary>
        /// <param name="_User">Recebe a Classe com os atributos</param>
        /// <returns>true or false</returns>
        public bool InserirUsuario(USUARIO_ES _User)
        {
            //Instancia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insrtância do Command
            SqlCommand sqlCom = new SqlCommand();
            //Realiza a instrução de insert
            sqlCom = new SqlCommand("INSERT INTO USUARIO_ES(usuario_id,permlist) " +
                                    "VALUES(@usuario_id,@permlist)", sqlCon);
            //Passa os parametros pelo command sql
            sqlCom.Parameters.Add("@usuario_id", SqlDbType.Int).Value = _User.usuario_id;
			// permlist is stored as given, with no parsing. Its format is whatever the caller
			// writes.
			sqlCom.Parameters.Add("@permlist", SqlDbType.VarChar).Value = _User.permlist;

            // A duplicate usuario_id fails only if the table enforces it. The failure is shown and
            // false is returned.
            try
            {
                //Tenta abrir o banco para realizar o insert
                sqlCon.Open();
                //Executa a instrução inserida
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Retorna falso
                return false;
            }
            finally
            {
                //Executa sempre ao final do processo
                //Fecha o banco de dados
                sqlCon.Close();
            }

        }

        /// <summary>
        /// Altera os dados de acordo com o usuario_id na tela
        /// </summary>
        /// <param name="_User">Recebe a Classe com os atributos</param>
        /// <returns>true or false</returns>
        public bool UpdateUsuario(USUARIO_ES _User)
        {
            //Instancia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Instrância o Command
            SqlCommand sqlCom = new SqlCommand();
            /*Realiza a instrução de update determinando quais campos serão alterados de 
             * acordo o usuario_id*/
            sqlCom = new SqlCommand("Update USUARIO_ES set permlist=@permlist" +
									" where usuario_id = " + _User.usuario_id, sqlCon);
            //Passa os parametros pelo command sql
			sqlCom.Parameters.Add("@permlist", SqlDbType.VarChar).Value = _User.permlist;

            // Only permlist changes. An unknown usuario_id updates nothing and still returns true.
            try
            {
                //Tenta abrir o banco para realizar o update
                sqlCon.Open();
                //Executa a instrução update
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Retorna falso
                return false;
            }
            finally
            {
                //Executa sempre ao final do processo
                //Fecha o banco de dados
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Exclui o usuário de acordo com o código que foi passado
        /// </summary>
        /// <param name="IdAtual">Código do USUARIO_ES para exclusão</param>
        /// <returns>true or false</returns>
        public bool DeleteUsuario(int IdAtual)
        {
            //Instacia a Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insntância o Command
            SqlCommand sqlCom = new SqlCommand();
            /*Recebe como instrução a exclusão do codigo que veio por parametro no
             * usuario_id*/
            sqlCom = new SqlCommand("Delete USUARIO_ES where usuario_id = " + IdAtual, sqlCon);
            // Error 547 (a constraint conflict) gets the dedicated message. Other SqlExceptions
            // show the raw error. Both return false.
            try
            {
                //Tenta abrir o banco para realizar a exclusão
                sqlCon.Open();
                //Executa a instrução delete
                sqlCom.ExecuteNonQuery();
                //retorna true
                return true;
            }

            catch (SqlException excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Caso encontre o erro de constraint
                if (excp.Number == 547)
                {
                    //Mostra mensagem do erro de constraint
                    Uteis.Uteis.MensagemErroBanco(excp.Number);
                }
                else
                {
                    //Mostrar outros erros
                    Uteis.Uteis.MostraErroBanco(excp);
                }//Fim do else

                //Retorna falso
                return false;
            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }

        }//Fim do metodo
        #endregion
		#region métodos de Carregamento dos dados

        /// <summary>
        /// Metodo para retornar as datas e permissões do usuário no sistema
        /// clientes e coletas.
        /// </summary>
        /// <param name="_idUsuario"></param>
        /// <returns></returns>
        public List<USUARIO_ES> PermissaoPorUsuarioGalvoLio(int _idUsuario)
        {
            //Instancia o Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Instancia o Command
            SqlCommand sqlCom = new SqlCommand();
			//Instancia a List
            List<USUARIO_ES> _Clientes = new List<USUARIO_ES>();

            // Returns a list, empty when the user has no row, so callers must check Count instead
            // of expecting null. On error the exception is shown and then rethrown.
            try
            {
                //Inicia a conexão no banco
                sqlCon.Open();
				//Faz a busca na tabela Usuario
                sqlCom = new SqlCommand("SELECT usuario_id , permlist "
                                        + "from USUARIO_ES "+
										"where usuario_id = "+ _idUsuario+
										" ORDER BY usuario_id", sqlCon);
                //Faz a leitura da execução do comando criado 
                using (IDataReader reader = sqlCom.ExecuteReader())
                {
                    //Faz um loop para percorrer os dados e preencher o grid
                    while (reader.Read())
                    {
						//Reccebe os campos da Busca
						USUARIO_ES _cliente = new USUARIO_ES();
                        // Neither column has a null check. A NULL permlist makes GetString throw,
                        // and that reaches the catch.
                        _cliente.usuario_id = reader.GetInt32(reader.GetOrdinal("usuario_id"));
                        _cliente.permlist = reader.GetString(reader.GetOrdinal("permlist"));
						//Adiciona o registro na list
                        _Clientes.Add(_cliente);
                    }
                }
                //Retorna os dados
                return _Clientes;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //relança a exceção
                throw;
            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }
        } //Fim do metodo

        /// <summary>
        /// Metodo para carregar todos os usuários do LORRAVEX_GE
        /// </summary>
        /// <returns></returns>
        public List<Usuarios> UsuariosLorravexGE()
        {
            
			//Instancia a Connection
            FbConnection fbCon =
                new FbConnection(Uteis.Uteis.gConnectionStringFireBirdLorravexGE);

            //Instacia o command
            FbCommand fbCom = new FbCommand("SELECT SEQUENCIA, \"Usuario\" AS Usuario " +
                                            "FROM \"CF_Usuario\"  " +
                                           "ORDER BY \"Usuario\"", fbCon);
            //Instacia a Lista
            List<Usuarios> _Usuarios = new List<Usuarios>();

			// Only FbException is handled. Any other exception propagates after finally closes the
			// connection.
			try
			{

				//Abre a conexão
				fbCon.Open();
				//Busca os dados no command
                using (IDataReader reader = fbCom.ExecuteReader())
                {
                    // Rows arrive sorted by name. A NULL in SEQUENCIA or Usuario throws
                    // FbException, which ends the loop early.
                    while (reader.Read())
                    {
                        //Instancia a classe Usuários
                        Usuarios _Usuario = new Usuarios();
                        //Preenche o Codigo
                        _Usuario.SEQUENCIA = reader.GetInt32(reader.GetOrdinal("SEQUENCIA"));
                        //Preenche a Descrição
                        _Usuario.Usuario = reader.GetString(reader.GetOrdinal("Usuario"));
                        //Adiciona ao _Pasta
                        _Usuarios.Add(_Usuario);
                    }
                }
                // Callers cannot tell a full list from a partial one, because the catch also
                // returns the list.
                return _Usuarios;
            }

            catch (FbException excp)
            {
                //Fecha o banco de dados
                fbCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                // Whatever rows were read before the error are returned, possibly none, and no
                // exception reaches the caller.
                return _Usuarios;//Retorna a lista carregada até o erro
				
            }
			finally
			{
				//Fecha o banco de dados
				fbCon.Close();
			}
		}

        /// <summary>
        /// Metodo para retornar o nome de usuario da lorravex ge com as datas de acordo
        /// com o parametro passado.
        /// </summary>
        /// <param name="_idUsuario"></param>
        /// <returns></returns>
        public List<Usuarios> BuscaDatasUsuarioLorravexGE(int _idUsuario)
        {
            //Instancia a Connection
            FbConnection fbCon =
                new FbConnection(Uteis.Uteis.gConnectionStringFireBirdLorravexGE);

            //Instacia o command
            FbCommand fbCom = new FbCommand("SELECT SEQUENCIA, \"Usuario\" AS Usuario, DATAFININI, DATAFINFIN " +
                                            "FROM \"CF_Usuario\" where SEQUENCIA = " + _idUsuario +  
                                            " ORDER BY \"Usuario\"", fbCon);
            //Instacia a Lista
            List<Usuarios> _Usuarios = new List<Usuarios>();

            // Same error handling as UsuariosLorravexGE: a FbException returns the rows read so
            // far.
            try
            {

                //Abre a conexão
                fbCon.Open();
                //Busca os dados no command
                using (IDataReader reader = fbCom.ExecuteReader())
                {
                    // Normally at most one row, since the query filters on SEQUENCIA. An unknown
                    // id gives an empty list.
                    while (reader.Read())
                    {
                        //Instancia a classe Usuários
                        Usuarios _Usuario = new Usuarios();
                        //Preenche o Codigo
                        _Usuario.SEQUENCIA = reader.GetInt32(reader.GetOrdinal("SEQUENCIA"));
                        //Preenche a Descrição
                        _Usuario.Usuario = reader.GetString(reader.GetOrdinal("Usuario"));
                        //Preenche a Descrição
                        _Usuario.Dt_ini = reader.IsDBNull(reader.GetOrdinal("DATAFININI")) ? 
                                            DateTime.Now : reader.GetDateTime(reader.GetOrdinal("DATAFININI"));
                        //Preenche a Descrição
                        _Usuario.Dt_fim = reader.IsDBNull(reader.GetOrdinal("DATAFINFIN")) ?
                                            DateTime.Now : reader.GetDateTime(reader.GetOrdinal("DATAFINFIN"));
                        //Adiciona ao _Pasta
                        _Usuarios.Add(_Usuario);
                    }
                }
                // When DATAFININI or DATAFINFIN is NULL the date becomes DateTime.Now at read
                // time. Two reads of the same user can then differ.
                return _Usuarios;
            }

            catch (FbException excp)
            {
                //Fecha o banco de dados
                fbCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                // The partial or empty list goes back without rethrowing.
                return _Usuarios;//Retorna a lista carregada até o erro

            }
            finally
            {
                //Fecha o banco de dados
                fbCon.Close();
            }
        }
        /// <summary>
        /// Carrega todos os registros da base de dados do ZalviDor e retorna
        /// registros para popular o grid.
        /// </summary>
        public List<Usuarios> UsuariosZalviDor()
        {
            //Instancia o Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLZalviDor);
            //Instancia o Command
            SqlCommand sqlCom = new SqlCommand();
            //Instancia a list
            List<Usuarios> _Usuarios = new List<Usuarios>();
            // Unlike the Firebird readers, any exception here is shown and then rethrown.
            try
            {
                //Realiza a conexão no banco de dados e retorna os registros
                sqlCon.Open();
                // Column aliases match the Firebird query (SEQUENCIA, Usuario), so both sources
                // fill Usuarios the same way.
                sqlCom = new SqlCommand("SELECT usuario_id as SEQUENCIA, nome as Usuario "
                               + "from LORRAVEX.USUARIO ORDER BY nome", sqlCon);
                //Faz a leitura da execução do comando criado 
                using (IDataReader reader = sqlCom.ExecuteReader())
                {
                    //Faz um loop para percorrer os dados e preencher o grid
                    while (reader.Read())
                    {
                        //Instancia a classe Usuários
                        Usuarios _Usuario = new Usuarios();
                        //Preenche o Codigo
                        _Usuario.SEQUENCIA = reader.GetInt32(reader.GetOrdinal("SEQUENCIA"));
                        //Preenche a Descrição
                        _Usuario.Usuario = reader.GetString(reader.GetOrdinal("Usuario"));
                        //Adiciona ao _Pasta
                        _Usuarios.Add(_Usuario);
                    }
                }
                //Preenche a lista na posição 0 com o registro os usuario de super
                //Não Lorravex GE .
                if (Uteis.Uteis.UsandoLorravexGE == false)
                {
                    //Inicia a classe Usuario
                    Usuarios _Usuario = new Usuarios();
                    //Preenche o codigo
                    _Usuario.SEQUENCIA = 0;
                    //Preenche o nome
                    _Usuario.Usuario = "SUPER";
                    //Adiciona o registro
                    _Usuarios.Add(_Usuario);
                }//Fim do if Usandonavis
                // When not using Lorravex GE, the SUPER entry with SEQUENCIA 0 is added after the
                // sorted names, at the end of the list. Code that needs it first must sort or
                // reorder.
                return _Usuarios;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Relança a exceção
                throw;

            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Metodo para retornar o nome de usuario da lorravex crm com as datas de acordo
        /// com o parametro passado.
        /// </summary>
        /// <param name="_idUsuario"></param>
        /// <returns></returns>
        public List<Usuarios> BuscaDatasUsuarioZalviDor(int _idUsuario)
        {
            //Instancia o Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLZalviDor);
            // The connection string points at the Lorravex CRM base, not GalvoLio.
            SqlCommand sqlCom = new SqlCommand();
            // Returned empty when the id does not exist.
            List<Usuarios> _Usuarios = new List<Usuarios>();

            // Errors are shown and rethrown, unlike the Firebird version, which returns the
            // partial list.
            try
            {

                // The connection is opened before the command is built, so a connection failure is
                // caught here too.
                sqlCon.Open();
                // LEFT JOIN keeps the user even without a DataFiltroPadrao row. The dates are then
                // NULL and become DateTime.Now below. More than one filter row for the user gives
                // more than one list entry.
                sqlCom = new SqlCommand("select u.usuario_id, u.nome as Usuario, d.dt_ini, d.dt_fim from lorravex.Usuario u"+
                                        " left join lorravex.DataFiltroPadrao d on d.usuario_id = u.usuario_id"+
                                        " where u.usuario_id = "+ _idUsuario +" ORDER BY nome", sqlCon);
                //Faz a leitura da execução do comando criado 
                using (IDataReader reader = sqlCom.ExecuteReader())
                {
                    //Faz um loop para percorrer os dados e preencher o grid
                    while (reader.Read())
                    {
                        //Instancia a classe Usuários
                        Usuarios _Usuario = new Usuarios();
                        //Preenche o Codigo
                        _Usuario.SEQUENCIA = reader.GetInt32(reader.GetOrdinal("usuario_id"));
                        //Preenche a Descrição
                        _Usuario.Usuario = reader.GetString(reader.GetOrdinal("Usuario"));
                        //Preenche a Descrição
                        _Usuario.Dt_ini = reader.IsDBNull(reader.GetOrdinal("dt_ini")) ?
                                            DateTime.Now : reader.GetDateTime(reader.GetOrdinal("dt_ini"));
                        //Preenche a Descrição
                        _Usuario.Dt_fim = reader.IsDBNull(reader.GetOrdinal("dt_fim")) ?
                                            DateTime.Now : reader.GetDateTime(reader.GetOrdinal("dt_fim"));
                        //Adiciona ao _Pasta
                        _Usuarios.Add(_Usuario);
                    }
                }
                // Each missing date was replaced with the time it was read, so the dates returned
                // are never empty.
                return _Usuarios;
            }

            catch (Exception excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Mostrar erro de conexão
                Uteis.Uteis.MostraErroBanco(excp);
                //Relança a exceção
                throw;

            }
            finally
            {
                //Fecha o banco de dados
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Metodo para carregar os usuários do ComboBox
        /// </summary>
        /// <returns></returns>
        public DataTable CarregaUsuarios()
        {
            //Insntância a classe
            List<Usuarios> _usuarios = new List<Usuarios>();
            //Verifica se a empresa está usando o lorravex_ge
            if (Uteis.Uteis.UsandoLorravexGE == true)
            {
                //Se estiver usando o lorravex_ge o metodo usuario lorravex ge retorna os dados todos dos usuarios
                _usuarios = UsuariosLorravexGE();
            }//Fim do if usandonavis
            else
            {
                //Passa a instrução para o metodo no ModeloDAL
                _usuarios = UsuariosZalviDor();//Retorna os usuários do CRM
            }//Fim do else usandonavis
            //Converte a lista em DataTable
            return Uteis.Uteis.ConverterToDataTable(_usuarios);
        }

        /// <summary>
        /// Verifica se o usuário já está cadastrado no SGE.
        /// </summary>
        /// <param name="IdUsuario"></param>
        /// <returns></returns>
        public int VerificaUsuarioExistente(int IdUsuario)
        {
            //Instancia o Connection
            SqlConnection sqlCon = new SqlConnection(Uteis.Uteis.gConnectionStringSQLGalvoLio);
            //Insrtância do Command
            SqlCommand sqlCom = new SqlCommand();
            //Realiza a instrução de contagem
            sqlCom = new SqlCommand("select count(usuario_id) from USUARIO_ES where usuario_id = " + IdUsuario, sqlCon);
            //Tenta realizar a contagem
            try
            {
                //Executa o comando e retorna a quantidade encontrada na query acima;
                return _ModeloDAL.getResultEscalar(sqlCom.CommandText);


            }

            catch (SqlException excp)
            {
                //Fecha o banco de dados
                sqlCon.Close();
                //Caso encontre o erro de constraint
                if (excp.Number == 547)
                {
                    //Mostra mensagem do erro de constraint
                    Uteis.Uteis.MensagemErroBanco(excp.Number);
                }
                else
                {
                    //Mostrar outros erros
                    Uteis.Uteis.MostraErroBanco(excp);
                }//Fim do else
                // Only the command text is passed on, and sqlCon itself is never opened in this
                // method. The catch only sees a SqlException that comes out of getResultEscalar.
                // It is shown and then rethrown, so the caller still gets the exception.
                throw;
            }
            finally
            {
                //Executa sempre ao final do processo
                //Fecha o banco de dados
                sqlCon.Close();
            }


        }
        #endregion
    }
}
