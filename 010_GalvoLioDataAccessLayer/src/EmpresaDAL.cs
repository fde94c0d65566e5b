/*
 * Loads the company's own name, address, contact data and image as a DataTable from one of two
 * external databases, SQL Server for ZalviDor or Firebird for LorravexGE. Both queries give the
 * same column names, Nome through Imagem, though Estado and Bairro come in a different order. Each
 * method opens and closes its own connection, but they handle errors differently.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Entities;
using GalvoLio.Uteis;

namespace GalvoLio.DataAccessLayer
{
    using Uteis = GalvoLio.Uteis.Uteis;

    /// <summary>
    /// Reads the company's own contact data from the two other business databases: SQL Server for
    /// ZalviDor and Firebird for LorravexGE.
    /// </summary>
    public class EmpresaDAL
    {
        private ModeloDAL _ModeloDAL = new ModeloDAL();

        public System.Data.DataTable BuscaDadosEmpresaPrincipalZalviDor()
        {
            SqlConnection cn = new SqlConnection(Uteis.gConnectionStringSQLZalviDor);
            // top 1 with order by empresa_id returns only the company with the lowest id when the
            // table holds several.
            SqlCommand cmd = new SqlCommand("select top 1 nome as Nome, endereco as Endereco, cidade as Cidade, bairro as Bairro, estado as Estado, telefone as Telefone, fax as Fax, email as Email, cep as Cep, imagem as Imagem from lorravex.Empresa order by empresa_id", cn);
            DataTable dt = new DataTable();

            try
            {
                cn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                // All rows are loaded into the table before the reader is closed; the connection
                // itself is closed in finally.
                dt.Load(dr, LoadOption.OverwriteChanges);
                dr.Close();
                dr.Dispose();
                return dt;
            }
            catch (Exception er)
            {
                // The error is shown and then rethrown, so callers of the ZalviDor method must
                // handle the exception.
                Uteis.MostraErroBanco(er);
                cn.Close(); 
                throw;
            }
            finally
            {
                cn.Close();
            }
        }

        public System.Data.DataTable BuscaDadosEmpresaPrincipalLorravexGE()
        {
            FbConnection cn = new FbConnection(Uteis.gConnectionStringFireBirdLorravexGE);
            // Quoted identifiers keep Firebird's case-sensitive names. There is no row limit or
            // ordering, so every row of CF_Empresa is returned.
            FbCommand cmd = new FbCommand("SELECT \"RazaoSocial\"  as Nome , \"Endereco\", \"Cidade\", \"Estado\" , \"BAIRRO\" as Bairro, \"FONE\" as Telefone, \"FAX\" as Fax, \"EMAIL\" as Email, \"CEP\" as Cep, \"Foto\" as Imagem FROM \"CF_Empresa\"", cn);
            DataTable dt = new DataTable();

            try
            {
                cn.Open();
                FbDataReader dr = cmd.ExecuteReader();
                dt.Load(dr, LoadOption.OverwriteChanges);
                dr.Close();
                return dt;
            }
            catch (FbException er)
            {
                cn.Close();
                Uteis.MostraErroBanco(er);
                // Only FbException is caught; instead of an exception, the caller receives dt as
                // it stands when the error occurred.
                return dt; 
            }
            finally
            {
                cn.Close();
            }
        }

    }
}
