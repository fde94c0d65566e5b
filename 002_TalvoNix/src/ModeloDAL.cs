/*
 * Holds two database helpers: a connectivity check, and a runner that executes caller-supplied
 * query text into a DataTable for a grid. Each call opens and disposes its own connection built
 * from MetodosAuxiliares.ConnectionString.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using UteisUpload;

namespace TalvoNix
{
    /// <summary>
    /// Classe de BD de modelos
    /// </summary>
    public class ModeloDAL
    {
        /// <summary>
        /// Any exception while creating or opening the connection yields false; no command is
        /// executed.
        /// </summary>
        public bool ConectionTestBD()
        {
            try
            {
                using (FbConnection fBoxDatabase = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    fBoxDatabase.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public DataTable BuscaDadosGridModelo(string querySql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (FbConnection fBoxDatabase = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    // querySql is run exactly as given, with no parameters bound, so the caller
                    // must supply the complete statement.
                    using (FbCommand cmdSelect = new FbCommand(querySql, fBoxDatabase))
                    {
                        fBoxDatabase.Open();
                        FbDataAdapter da = new FbDataAdapter(cmdSelect);
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (FbException Err)
            {
                // On FbException, the table is returned after reporting, either empty or partly
                // filled.
                MetodosAuxiliares.MensagemErroBanco(Err);
                return dt;
            }
        }
    }
}
