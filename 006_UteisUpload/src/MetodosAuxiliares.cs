/*
 * Shared static helpers for the upload tool. RetornaStringConnection reads an INI file from the
 * parent of the working directory through GetIniValue and the Windows profile API, returns the
 * connection string and stores the XML folder in LocalXml. The public static fields are shared
 * state that any caller can read or set; MensagemErroBanco shows ConnectionString in its error
 * message. The file helpers report failure by returning false instead of throwing, while
 * GetMacAdress throws when the ARP request fails.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Xml.Linq;

namespace UteisUpload
{
    public  static class MetodosAuxiliares
    {
        public static string Seqconsulta;
        public static string TelaConsulta;
        public static string FileXML;
        /// <summary>
        /// Shown in the database error message. It is not assigned in this class.
        /// </summary>
        public static string ConnectionString;
        /// <summary>
        /// Set by RetornaStringConnection, and only when the INI has a non-empty LocalSalvarXml
        /// value.
        /// </summary>
        public static string LocalXml;

        /// <summary>
        /// Windows profile API used by GetIniValue. It returns the number of characters copied into
        /// the buffer.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
              string lpAppName,
              string lpKeyName,
              string lpDefault,
              StringBuilder lpReturnedString,
              int nSize,
              string lpFileName);
        
        /// <summary>
        /// Used by GetMacAdress. A return of 0 means success; the MAC bytes go into the buffer and
        /// the length is written back through the last argument.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int destIp, int srcIp, byte[] pMacAddr, ref uint phyAddrLen);
        

        public static string RetornaStringConnection()
        {
            // The INI is looked for one level above the working directory. For example, C:\App\bin
            // leads to a file in C:\App.
            string local = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo parent = Directory.GetParent(local);

            string fileIni = parent + "\\Lorravex.ini";

            string connection = string.Empty;

            if (File.Exists(fileIni))
            {
                string server = GetIniValue("Configuracao", "Server", fileIni);
                string database = GetIniValue("Configuracao", "DataBase", fileIni);
                string localSalvarXml = GetIniValue("Configuracao", "LocalSalvarXml", fileIni);
                

                // Both values are needed. If either is missing, the method returns an empty string
                // and shows no message.
                if (!String.IsNullOrEmpty(server) && !String.IsNullOrEmpty(database))
                    connection = "Server=" + server + "; DataBase=" + database + ";UserId=SYSDBA; Password=" + GetIniValue("Configuracao", "Password", fileIni);
                // When the key is absent, LocalXml keeps any earlier value.
                if (!String.IsNullOrEmpty(localSalvarXml))
                    LocalXml = localSalvarXml;
            }
            else
            {
                // A missing INI shows the searched path, and the method still returns an empty
                // string.
                MessageBox.Show("Não foi possível conectar ao banco de dados. Por favor verificar o arquivo '.ini'." +
                                "\nPesquisando arquivo .ini em: " + fileIni, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return connection;
        }

        /// <summary>
        /// Retorna o conteúdo do .ini
        /// </summary>
        public static string GetIniValue(string section, string key, string nomeArquivo)
        {
            StringBuilder sb = new StringBuilder(256);

            // A result of 0 means the key is missing or its value is empty, so both cases return
            // null. With a 256-character buffer, longer values are cut to 255 characters.
            if (GetPrivateProfileString(section, key, "", sb, 256, nomeArquivo) != 0)
                return sb.ToString();

            return null;
        }
        

        public static void MensagemErroBanco(Exception ex)
        {
            // Application.Exit asks the message loops to close but does not stop the caller, so
            // code after this call still runs.
            MessageBox.Show(string.Format("Erro ao acessar o FireBird: {0},  ConnectionString: {1}", ex.Message, ConnectionString), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
        }

        public static string RetornaSiglaStatus(string status)
        {
            // Matching is exact and case-sensitive. For example, "pendente" falls to the default
            // case and gives an empty string.
            switch (status)
            {
                case "PENDENTE":
                    return "PEN";

                case "ENVIANDO":
                    return "ENV";

                case "CANCELADO":
                    return "CAN";

                case "SUCESSO":
                    return "SUC";

                case "ERRO":
                    return "ERR";

                case "ERRO DESCONHECIDO":
                    return "ERD";

                default:
                    return string.Empty;
            }
        }

        public static bool VerificaLocalArquivo(string local)
        {
            FileInfo file = new FileInfo(local);
            
            // A path that names a directory gives false.
            return file.Exists;
        }

        public static string GetMacAdress(string ipAddr)
        {
            // IPAddress.Parse throws on text that is not an IP address.
            IPAddress remoteIPAddress = IPAddress.Parse(ipAddr);
            byte[] macAddress = new byte[6];
            uint macAddressLength = (uint)macAddress.Length;
            // The Address property gives the IPv4 address as an int in network byte order. A
            // source of 0 lets the system pick the interface.
            if (MetodosAuxiliares.SendARP((int)remoteIPAddress.Address, 0, macAddress, ref macAddressLength) != 0)
                throw new Exception("ARP command failed");
            // Only the length reported by SendARP is formatted, as two lowercase hex digits per
            // byte with no separator. For example, bytes 00 1A 2B 3C 4D 5E give "001a2b3c4d5e".
            string[] str = new string[(int)macAddressLength];
            for (int i = 0; i < macAddressLength; i++)
                str[i] = macAddress[i].ToString("x2");
            return string.Join("", str);
        }


        public static string GetIp()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'"))
            using (ManagementObjectCollection collection = searcher.Get())
            {
                // Returns the first address of the first IP-enabled adapter in WMI order, or an empty
                // string when there is none.
                foreach (ManagementObject o in collection)
                    using (o)
                        return ((string[])o["IPAddress"])[0];
                return string.Empty;
            }
        }

        public static bool CopiarArquivo(string localArquivo, string localDestino)
        {
            try
            {
                FileInfo file = new FileInfo(localArquivo);

                // A missing source file copies nothing and still returns true.
                if (file.Exists)
                {
                    if(!Directory.Exists(localDestino))
                        Directory.CreateDirectory(localDestino);

                    // The destination name is the source file name, and an existing file there is
                    // overwritten.
                    File.Copy(localArquivo, localDestino + "\\" + NomeArquivo(localArquivo), true);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletar arquivo passando o caminho completo do mesmo
        /// </summary>
        /// <param name="local">Local do arquivo a ser excluido</param>
        public static bool DeletarArquivo(string local)
        {
            try
            {
                FileInfo file = new FileInfo(local);

                // A file that is already gone counts as success. Any exception gives false.
                if (file.Exists)
                    file.Delete();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string NomeArquivo( string local)
        {
            FileInfo file = new FileInfo(local);

            // This is the file name with its extension, without the folder.
            return file.Name;
        }

        /// <summary>
        /// Extension method. If the folder does not exist, it writes nothing and reports nothing.
        /// Otherwise it serializes into an XDocument and saves over any file with the same name.
        /// </summary>
        public static void SerializarObjetoParaXml(this Object obj, string local, string nomeArquivo)
        {
            DirectoryInfo directory = new DirectoryInfo(local);

            if (directory.Exists)
            {
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                XDocument xmlDocument = new XDocument();
                using (var xmlWriter = xmlDocument.CreateWriter())
                {
                    xmlSerializer.Serialize(xmlWriter, obj);
                    
                }
                xmlDocument.Save(local + "\\" + nomeArquivo);
            }

        }
    }
}
