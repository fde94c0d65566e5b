/*
 * Reads supplier lists from the Firebird LorravexGE database and the SQL Server ZalviDor database,
 * either as Fornecedores objects holding the id in SEQUENCIA and the name in Fornecedor, or as a
 * DataTable. It also reads one supplier's default CCPADRAO value and the supplier ids linked to a
 * material in GalvoLio's MATERIAISXFORNECEDOR table. Each method opens its own connection and
 * closes it in finally. The two LorravexGE list methods show a database error and return what they
 * hold, while the other methods show the error and rethrow it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Entities;
using GalvoLio.Uteis;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    /// <summary>
    /// Supplier lookups in the LorravexGE (Firebird) and ZalviDor (SQL Server) databases, plus
    /// the supplier links of a material in GalvoLio.
    /// </summary>
    public class FornecedoresDAL
    {


        public IList<Fornecedores> FornecedoresLorravexGE()
        {
            FbConnection cn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            // Suppliers are read in name order, with NOME aliased to Fornecedor to match the
            // entity field filled below.
            FbCommand cmd = new FbCommand("SELECT SEQUENCIA, NOME AS Fornecedor FROM DR_FORNECEDORES  ORDER BY NOME", cn);

            IList<Fornecedores> lFornecedoresGE = new List<Fornecedores>();
            try
            {
                cn.Open();
                

                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Fornecedores fGE = new Fornecedores();
                        fGE.SEQUENCIA = dr.GetInt32(dr.GetOrdinal("SEQUENCIA"));
                        fGE.Fornecedor = dr.GetString(dr.GetOrdinal("Fornecedor"));

                        // One Fornecedores object is added per row, so the list follows the
                        // query's name order.
                        lFornecedoresGE.Add(fGE);
                    }

                }

                return lFornecedoresGE;
                                
            }
            catch (FbException er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                // On an FbException the list filled so far is returned, which may be empty, so an
                // empty result can mean either no suppliers or a failed read.
                return lFornecedoresGE;
            }
            finally
            {
                cn.Close();
            }

        }

        public System.Data.DataTable FornecedoresLorravexGECombo()
        {
            FbConnection cn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            // Same query as FornecedoresLorravexGE, but returned as a DataTable with the columns
            // SEQUENCIA and Fornecedor.
            FbCommand cmd = new FbCommand("SELECT SEQUENCIA, NOME AS Fornecedor FROM DR_FORNECEDORES  ORDER BY NOME", cn);

            DataTable dt = new DataTable();
            try
            {
                cn.Open();

                FbDataAdapter dtDados = new FbDataAdapter(cmd);
                // Because the connection is already open, Fill leaves it open and the finally
                // block closes it.
                dtDados.Fill(dt);       
            }
            catch (FbException er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
            }
            finally
            {
                cn.Close();
            }

            // dt is returned even after an FbException, holding whatever rows Fill had loaded.
            return dt;

        }

        public System.Data.DataTable BuscaClassificacaoPadraoFornecedor(int idFornecedor)
        {
            FbConnection cn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            // Reads CCPADRAO for one supplier, with the id placed into the SQL text; an unknown id
            // gives an empty table, and errors are shown and rethrown.
            FbCommand cmd = new FbCommand("SELECT CCPADRAO FROM DR_FORNECEDORES WHERE SEQUENCIA = " + idFornecedor + " ORDER BY NOME", cn);

            DataTable dt = new DataTable();
            try
            {
                cn.Open();

                FbDataAdapter dtDados = new FbDataAdapter(cmd);
                dtDados.Fill(dt);
                return dt;
            }
            catch (FbException er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                throw;
            }
            finally
            {
                cn.Close();
            }

           
        }

        public IList<Fornecedores> FornecedoresZalviDor()
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLZalviDor);
            SqlCommand cmd = new SqlCommand();

            IList<Fornecedores> lFornecedoresGE = new List<Fornecedores>();
            try
            {
                cn.Open();

                // FORNECEDOR_ID is aliased to SEQUENCIA, so ZalviDor suppliers fill the same
                // Fornecedores fields as the LorravexGE list.
                cmd = new SqlCommand("SELECT F.FORNECEDOR_ID as SEQUENCIA, F.NOME as Fornecedor from LORRAVEX.FORNECEDOR f  ORDER BY F.NOME", cn);

                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        Fornecedores fNaviCRM = new Fornecedores();
                        fNaviCRM.SEQUENCIA = dr.GetInt32(dr.GetOrdinal("SEQUENCIA"));
                        fNaviCRM.Fornecedor = dr.GetString(dr.GetOrdinal("Fornecedor"));

                        lFornecedoresGE.Add(fNaviCRM);
                    }

                }

                return lFornecedoresGE;

            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                throw;
            }
            finally
            {
                cn.Close();
            }           
        }

        //Método que concatena sequencias de fornecedores para consultas
        public IList<int> ConcatenaSequenciasFornecVinculados(int material_id)
        {
            // Returns one fornecedor_id for each MATERIAISXFORNECEDOR row of the material, with no
            // ORDER BY and no DISTINCT, so repeated link rows give repeated ids. A material with
            // no links gives an empty list.
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLGalvoLio);
            SqlCommand cmd = new SqlCommand();
            IList<int> lFonecedoresSeq = new List<int>();
            try
            {
                cmd = new SqlCommand("select fornecedor_id from MATERIAISXFORNECEDOR where material_id = " + material_id + "", cn);
                DataTable dt = new DataTable();
                cn.Open();
                SqlDataAdapter dtDados = new SqlDataAdapter(cmd);
                // The rows are read into a DataTable first and then copied into the list.
                dtDados.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Convert.ToInt32 throws on a DBNull value; the catch below shows that error
                    // and rethrows it.
                    lFonecedoresSeq.Add(Convert.ToInt32(dt.Rows[i]["fornecedor_id"]));
                }


                return lFonecedoresSeq;

            }
            catch (Exception er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                throw;
            }
            finally
            {
                cn.Close();
            }
        }
    }
}
