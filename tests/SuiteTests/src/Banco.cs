using FirebirdSql.Data.FirebirdClient;

namespace SuiteTests
{
    /// <summary>The test database (db/lorravex.sql) and the statements the tests use to put their data in it.</summary>
    public static class Banco
    {
        public const string Conexao = "DataSource=localhost; DataBase=/tmp/lorravex.fdb;User=SYSDBA; Password=masterkey; Enlist=false";

        private static object servidorSql;

        /// <summary>
        /// Points GalvoLio at the SQL Server stand-in (hosted here once, over the PostgreSQL database
        /// galvolio) and at the test Firebird database. Enlist=false, as above: Mono's in-process
        /// WCF of the MelvoLio tests leaves a completed TransactionScope behind.
        /// </summary>
        public static void GalvoLio()
        {
            servidorSql = servidorSql ?? SqlServerTds.Program.Inicia(14331, "Host=localhost;Port=5432;Username=postgres;Password=masterkey");
            global::GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio = "Server=127.0.0.1,14331; DataBase=galvolio;User Id=lorravex; Password=teste;Timeout=10;Enlist=false";
            global::GalvoLio.Uteis.Uteis.gConnectionStringSQLZalviDor = global::GalvoLio.Uteis.Uteis.gConnectionStringSQLGalvoLio;
            global::GalvoLio.Uteis.Uteis.gConnectionStringFireBirdLorravexGE = Conexao;
        }

        public static object Executa(string sql, params object[] valores)
        {
            using (FbConnection con = new FbConnection(Conexao))
            using (FbCommand cmd = new FbCommand(sql, con))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.Add(new FbParameter("@p" + i, valores[i]));
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
