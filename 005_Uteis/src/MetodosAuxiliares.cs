/*
 * Helpers that build a database connection string from the Configuracao section of an ini file in
 * the current directory, report database errors and quit, and map status words to three-letter
 * codes. Another helper checks whether a file exists. The network helpers find this machine's IP
 * through WMI and resolve another host's hardware address through ARP.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace Uteis
{
    public static class MetodosAuxiliares
    {
        public static String Seqconsulta;
        public static String TelaConsulta;
        public static String FileXML;
        /// <summary>
        /// Read by MensagemErroBanco, so it should be set before that method is called.
        /// </summary>
        public static String ConnectionString;

        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName,
            string lpKeyName, string lpDefault, StringBuilder lpReturnedString,
            int nSize, string lpFileName);

        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int destIp, int srcIp, byte[] pMacAddr, ref uint phyAddrLen);
        
        public static string RetornaStringConnection()
        {
            // The ini file is looked for in the process's current working directory.
            String diretorio = Directory.GetCurrentDirectory();
            String local = diretorio + "\\Navis.ini";
            String conection = String.Empty;

            if (File.Exists(local))
            {
                String server = GetIniValue("Configuracao", "Server", local);
                String database = GetIniValue("Configuracao", "DataBase", local);
                                                
                // A missing file shows a message, while a missing or empty key does not; both
                // cases return an empty string.
                if (!String.IsNullOrEmpty(server) && !String.IsNullOrEmpty(database))
                {
                    conection = @"Server=" + server + @"; DataBase=" + database + @";UserId=SYSDBA; Pwd=<password>";
                }
            }
            else
            {
                MessageBox.Show("Não foi possível conectar ao banco de dados. Por favor verificar o arquivo '.ini'." + "\nPesquisando arquivo .ini em: " + local, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
              
            }

            return conection;
        }

        public static string GetIniValue(string section, string key, string nomeArquivo)
        {

            StringBuilder sb = new StringBuilder(256);

            // A return of 0 means no characters were copied, so both a missing key and an empty
            // value give null. Values longer than the 255-character buffer are cut short.
            if (GetPrivateProfileString(section, key, "", sb, 256, nomeArquivo) == 0)
            {
                return null;
            }

            return sb.ToString();

        }
        
        public static void MensagemErroBanco(Exception ex)
        {
            MessageBox.Show(String.Format("Erro ao acessar o FireBird: {0},  ConnectionString: {1}", ex.Message, ConnectionString), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The program is asked to close after any database error the caller reports here.
            Application.Exit();
        }
        
        public static string RetornaSiglaStatus(string status)
        {
            string retorno = status;
            // Matching is exact and case-sensitive: "pendente" or null falls to the default and
            // yields an empty string.
            switch (retorno)
            {
                case "PENDENTE": return "PEN";
                case "ENVIANDO": return "ENV";
                case "CANCELADO": return "CAN";
                case "SUCESSO": return "SUC";
                case "ERRO": return "ERR";
                case "ERRO DESCONHECIDO": return "ERD";
                default:    return string.Empty;
            }
        }

        public static bool VerificaLocalArquivo(string local)
        {
            // FileInfo throws on a null or empty path. Exists is false for a directory.
            FileInfo arquivo = new FileInfo(local);
            return arquivo.Exists;
        }

        public static string GetMacAdress(string ipAddr)
        {
            IPAddress destIp = IPAddress.Parse(ipAddr);

            byte[] macAddr = new byte[6];
            uint macAddrLen = (uint)macAddr.Length;

            // SendARP returns 0 on success and writes back how many address bytes it filled.
            if (SendARP((int)destIp.Address, 0, macAddr, ref macAddrLen) != 0)
                throw new Exception("ARP command failed");

            string[] str = new string[(int)macAddrLen];
            // Each byte becomes two lowercase hex digits: a byte of 10 gives "0a", so six bytes
            // give a 12-character string with no separators.
            for (int i = 0; i < macAddrLen; i++)
                str[i] = macAddr[i].ToString("x2");

            return string.Join("", str);
        }

        public static string GetIp()
        {
            using (ManagementObjectSearcher objMOS =
               new ManagementObjectSearcher("SELECT * FROM " +
               " Win32_NetworkAdapterConfiguration" +
               " WHERE IPEnabled = 'TRUE'"))

            //get collection of WMI objects 
            using (ManagementObjectCollection objMOC = objMOS.Get())
            {
                //enumerate the collection. 

                foreach (string[] IPaddresses in from ManagementObject objMO in objMOC select (string[])objMO["IPAddress"])
                {
                    // Retorna somente o primeiro Ip, correspondente ao adaptador ativo
                    return IPaddresses[0];
                }
            }

            // Reached only when WMI reports no adapter with IP enabled.
            return String.Empty;
        }
    }

}
