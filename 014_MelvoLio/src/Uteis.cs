/*
 * Static helpers for a Windows Forms app. They build a Firebird connection string from an ini file
 * in the application folder, read through the Win32 GetPrivateProfileString, and test a
 * connection. They also read typed reader values with defaults for database nulls, load a
 * validated token, build sync result records, and do small date and text tasks. ConnectionString
 * and Token are shared static state: TesteConnectionFireBird opens whatever a caller stored in
 * ConnectionString, and CarregaToken fills Token.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.Runtime.InteropServices;
using MelvoLio.Aplicacao;
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace MelvoLio
{
    public static class Uteis
    {
        /// <summary>
        /// Nothing in this class assigns this, so a caller must set it before
        /// TesteConnectionFireBird is used.
        /// </summary>
        public static string ConnectionString;

        /// <summary>
        /// Stays null until CarregaToken stores the result of ValidaToken here.
        /// </summary>
        public static string Token;

        /// <summary>
        /// Copies at most nSize characters, including the terminating null, into the buffer and
        /// returns the number of characters copied.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        public static string RetornaStringConnectionFireBirdLorravexGe()
        {
            string iniFile = AppDomain.CurrentDomain.BaseDirectory + @"Lorravex.ini";

            // These reads run before the existence check; with a missing file they copy nothing,
            // so GetIniValue returns null.
            string server = GetIniValue("Configuracao", "Server", iniFile);
            string database = GetIniValue("Configuracao", "DataBase", iniFile);

            string connString = String.Empty;
            if (File.Exists(iniFile))
            {
                // If Server or DataBase is absent or empty, the result stays empty and no message
                // is shown.
                if (!String.IsNullOrEmpty(server) && !String.IsNullOrEmpty(database))
                    connString = "DataSource=" + server + "; DataBase=" + database + ";User=SYSDBA; Password=" + GetIniValue("Configuracao", "Password", iniFile);
            }
            else
                System.Windows.Forms.MessageBox.Show(String.Format("Não foi possivel conectar ao banco de dados. Por favor verificar o arquivo '.ini'.\n ConnectionString: {0}, Pesquisando arquivo .ini em: {1}", connString, iniFile), "Atenção",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            // Empty when the file is missing (after the error box) or a key is absent; otherwise
            // in the form "DataSource=host; DataBase=path;User=SYSDBA; Password=...".
            return connString;
        }


        public static string GetIniValue(string section, string key, string nomeArquivo)
        {
            // The size counts the terminating null, so values longer than 255 characters come back
            // cut.
            int maxSize = 256;
            StringBuilder path = new StringBuilder(maxSize);
            string pathDefault = "";
            // A zero count covers both a missing key and an empty value, and both yield null
            // rather than "".
            if (GetPrivateProfileString(section, key, pathDefault, path, maxSize, nomeArquivo) != 0)
                return path.ToString();
            return null;
        }

        public static bool TesteConnectionFireBird()
        {
            // Opens and closes at once only to prove the server is reachable; any exception during
            // construction or Open yields false.
            try
            {
                FbConnection conn = new FbConnection(Uteis.ConnectionString);
                conn.Open();
                conn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Picks a typed getter from T and maps a database null to 0, an empty string,
        /// default(DateTime) or false.
        /// </summary>
        public static T RetornaObj<T>(IDataReader IDr, string campo) where T : IConvertible
        {
            object obj = null;

            if (typeof(T) == typeof(int))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? (int)0 : IDr.GetInt32(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(string))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? (String.Empty) : IDr.GetString(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(DateTime))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? default(DateTime) : IDr.GetDateTime(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(decimal))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? (decimal)0 : IDr.GetDecimal(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(double))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? (double)0 : IDr.GetDouble(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(float))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? (double)0 : IDr.GetDouble(IDr.GetOrdinal(campo));
            else if (typeof(T) == typeof(bool))
                obj = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? false : IDr.GetBoolean(IDr.GetOrdinal(campo));


            // Converts the boxed value to T; for int, a boxed int passes through unchanged.
            return (T)Convert.ChangeType(obj, typeof(T));
        }

        public static void CarregaToken()
        {
            // The stored token and serial come from the data layer and are passed to ValidaToken;
            // each call overwrites Token.
            CyretixSyncDal cyretixSync = new CyretixSyncDal();
            TokenApp tokenApp = new TokenApp();

            SK_ID ids = cyretixSync.BuscaToken();
            Token = tokenApp.ValidaToken(ids.Token, ids.Serial);
        }

        /// <summary>
        /// Monta o retorno da sincronizacao conforme o codigo de status: erro, sucesso, pendente, enviando ou reenviar
        /// </summary>
        public static NGES_SYNC NgesSyncRetorno(int codigoErro, String descricao, int cyretixId, String entidade)
        {
            NGES_SYNC ngesSincRet = new NGES_SYNC();
            // Descriptions of 240 or more characters become 237 characters plus "...", so 240 in
            // total; a 239-character text is kept as is.
            descricao = descricao.Length < 240 ? descricao : descricao.Substring(0, 237) + "...";
            // Codes outside 0 to 4 leave status_id and descr_evento unset, but cyretix_id and entidade
            // are still filled below.
            switch (codigoErro)
            {
                case 0:
                    ngesSincRet.status_id = codigoErro;
                    ngesSincRet.descr_evento = "ERRO: " + descricao;
                    break;
                case 1:
                    ngesSincRet.status_id = codigoErro;
                    ngesSincRet.descr_evento = descricao + " COM SUCESSO";
                    break;
                case 2:
                    ngesSincRet.status_id = codigoErro;
                    ngesSincRet.descr_evento = descricao + " PENDENTE";
                    break;
                case 3:
                    ngesSincRet.status_id = codigoErro;
                    ngesSincRet.descr_evento = descricao + " ENVIANDO";
                    break;
                case 4:
                    ngesSincRet.status_id = codigoErro;
                    ngesSincRet.descr_evento = "REENVIAR (" + descricao + ")";
                    break;
            }
            ngesSincRet.cyretix_id = cyretixId;
            ngesSincRet.entidade = entidade;
            return ngesSincRet;
        }

        /// <summary>
        /// Encontra a diferenca, em minutos, entre duas datas
        /// </summary>
        public static int DiferencaDatasMinutos(DateTime dataInicial, DateTime dataFinal)
        {
            // Rounds the signed difference to even on ties: 90 seconds is 1.5 minutes and gives 2,
            // and 150 seconds is 2.5 and also gives 2. It is negative when dataFinal is earlier.
            return Convert.ToInt32(Math.Round(dataFinal.Subtract(dataInicial).TotalMinutes, 0));
        }
        /// <summary>
        /// Encontra a diferenca, em segundos, entre duas datas
        /// </summary>
        public static int DiferencaDatasSegundos(DateTime dataInicial, DateTime dataFinal)
        {
            // Fractions are rounded the same way, so 1.5 seconds gives 2 and 2.5 seconds gives 2.
            return Convert.ToInt32(Math.Round(dataFinal.Subtract(dataInicial).TotalSeconds, 0));
        }


        public static String ReplaceCpfCnpj(String cnpfCnpj)
        {
            // Removes only dots, dashes and slashes, so "12.345.678/0001-90" becomes
            // "12345678000190"; spaces and other characters stay.
            return cnpfCnpj.Replace(".", "").Replace("-", "").Replace("/", "");
        }
    }

}
