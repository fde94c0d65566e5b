using FirebirdSql.Data.FirebirdClient;

namespace SuiteTests
{
    /// <summary>The test database (db/lorravex.sql) and the statements the tests use to put their data in it.</summary>
    public static class Banco
    {
        public const string Conexao = "DataSource=localhost; DataBase=/tmp/lorravex.fdb;User=SYSDBA; Password=masterkey; Enlist=false";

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
