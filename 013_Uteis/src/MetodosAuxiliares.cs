/*
 * Static helpers for a Windows Forms program: INI settings read through the Win32
 * GetPrivateProfileString call, a connection string built from them, typed reads from a data
 * reader with defaults for database nulls, holiday-aware date arithmetic, and error message boxes.
 * RetornaStringConnection first asks CaminhoINI for the path of a second INI named inside
 * GR_TAREFAS.ini, then reads the server keys from that path through GetIniValue.
 * DiasUteisLorravexGE expands holidays to concrete dates through ListaAnosEntreDatas,
 * ListaDatasDosFeriados and MontaDatas. The static ConnectionString is shared state that
 * MensagemErroBanco shows in its message.
 */
namespace Uteis
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using Entities;
    using System.Windows.Forms;

    public static class MetodosAuxiliares
    {
        /// <summary>
        /// Shared by callers; MensagemErroBanco includes its current value in the error text.
        /// </summary>
        public static string ConnectionString;
        public static int ProjetoId;

        [DllImport("kernel32.dll", EntryPoint="GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Returns the LocalIni value from section Configuracao of GR_TAREFAS.ini in the
        /// application base directory. Gives an empty string, after a warning box, when that file
        /// is absent, and null when the key is missing or empty.
        /// </summary>
        public static string CaminhoINI()
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string fileName = baseDirectory + @"\GR_TAREFAS.ini";
            string str = string.Empty;
            if (File.Exists(fileName))
            {
                string str3 = GetIniValue("Configuracao", "LocalIni", fileName);
                str = str3;
            }
            else
            {
                MessageBox.Show("Não foi possível encontrar o caminho do GR_TAREFAS.INI (LocalIni).\nPesquisando arquivo: " + fileName, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return str;
        }

        /// <summary>
        /// Holidays with no year, or year 0, repeat every year and yield one date per entry in
        /// Anos. Holidays tied to a year are kept only if that year is in Anos. For example, Anos
        /// {2023, 2024} and a yearless 25/12 give two dates. Duplicates are kept, and the result is
        /// sorted ascending.
        /// </summary>
        public static List<DateTime> ListaDatasDosFeriados(List<Feriados> listaFeriados, List<int> Anos)
        {
            List<DateTime> list = new List<DateTime>();
            System.Collections.Generic.IEnumerable<Feriados> source = from f in listaFeriados
                where !f.Ano.HasValue || (f.Ano.HasValue && (f.Ano == 0))
                select f;
            foreach (int num in Anos)
            {
                foreach (Feriados feriados2 in source)
                {
                    list.Add(MontaDatas(feriados2.Dia, feriados2.Mes, num));
                }
            }
            var source2 = from f in listaFeriados
                where f.Ano.HasValue && Anos.Contains(f.Ano.Value)
                select f;
            foreach (Feriados feriados3 in source2)
            {
                if (feriados3.Ano.HasValue)
                {
                    list.Add(MontaDatas(feriados3.Dia, feriados3.Mes, feriados3.Ano.Value));
                }
            }
            return (from d in list
                orderby d.Date
                select d).ToList<DateTime>();
        }

        /// <summary>
        /// Uses a 256-character buffer, so longer values come back truncated. A zero return covers
        /// both a missing key and an empty value, so either gives null rather than an empty string.
        /// </summary>
        public static string GetIniValue(string section, string key, string nomeArquivo)
        {
            StringBuilder buffer = new StringBuilder(0x100);
            if (GetPrivateProfileString(section, key, "", buffer, 0x100, nomeArquivo) == 0)
            {
                return null;
            }
            return buffer.ToString();
        }

        /// <summary>
        /// Maps a DB null in column campo to a type default: 0 for int, decimal and double, an
        /// empty string, false for bool, and new DateTime() for DateTime. Each non-null branch
        /// calls the reader getter that matches the type, so the column's stored type must agree
        /// with T.
        /// </summary>
        public static T RetornaObj<T>(IDataReader IDr, string campo) where T: IConvertible
        {
            object x = null;
            if (typeof(T) == typeof(int))
            {
                x = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? ((int) 0) : IDr.GetInt32(IDr.GetOrdinal(campo));
                return (T) Convert.ChangeType(x, typeof(T));
            }
            if (typeof(T) == typeof(string))
            {
                x = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? string.Empty : IDr.GetString(IDr.GetOrdinal(campo));
                return (T) Convert.ChangeType(x, typeof(T));
            }
            if (typeof(T) != typeof(DateTime))
            {
                if (typeof(T) == typeof(decimal))
                {
                    x = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? ((decimal) 0M) : IDr.GetDecimal(IDr.GetOrdinal(campo));
                    return (T) Convert.ChangeType(x, typeof(T));
                }
                if (typeof(T) == typeof(double))
                {
                    x = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? ((double) 0.0) : IDr.GetDouble(IDr.GetOrdinal(campo));
                    return (T) Convert.ChangeType(x, typeof(T));
                }
                if (typeof(T) == typeof(float))
                {
                    x = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? ((double) 0.0) : IDr.GetDouble(IDr.GetOrdinal(campo));
                    return (T) Convert.ChangeType(x, typeof(T));
                }
                if (typeof(T) == typeof(bool))
                {
                    bool flag;
                    if (IDr.IsDBNull(IDr.GetOrdinal(campo)))
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = IDr.GetBoolean(IDr.GetOrdinal(campo));
                    }
                    x = flag;
                }
                // For a type not listed above, x is still null here, and Convert.ChangeType(null,
                // ...) throws InvalidCastException when T is a value type.
                return (T) Convert.ChangeType(x, typeof(T));
            }
            DateTime time2 = IDr.IsDBNull(IDr.GetOrdinal(campo)) ? new DateTime() : IDr.GetDateTime(IDr.GetOrdinal(campo));
            x = time2;
            return (T) Convert.ChangeType(x, typeof(T));
        }

        /// <summary>
        /// Any sign other than "+", including null, subtracts valor days.
        /// </summary>
        public static DateTime CalculaDataConformeConfigPredecessor(DateTime dtAtual, string sinal, int valor)
        {
            if (sinal == "+")
            {
                dtAtual = dtAtual.AddDays((double) valor);
            }
            else
            {
                dtAtual = dtAtual.AddDays((double) -valor);
            }
            return dtAtual;
        }

        /// <summary>
        /// With uteis false, this simply adds qtdDias calendar days. Otherwise the start day counts
        /// as day 1, and the loop walks forward until qtdDias days have counted. Example with
        /// Sabado and Domingo false and no holidays: qtdDias 3 from a Friday counts Friday as 1,
        /// skips Saturday and Sunday, counts Monday as 2 and Tuesday as 3, and returns Tuesday. A
        /// qtdDias of 1 or less returns the adjusted start date.
        /// </summary>
        public static DateTime CalculaDataPorQuantidaDias(DateTime dtInicio, int qtdDias, bool uteis, List<Feriados> listaFeriados, ConfiguracaoDiasUteisLorravexGe configLorravexGe)
        {
            if (uteis)
            {
                List<int> Anos = new List<int>();
                Anos.Add(dtInicio.Year);
                // Holidays match on day and month only, whatever their Ano. When Feriado is false,
                // the start moves past consecutive holidays.
                while ((from f in listaFeriados
                    where (f.Dia == dtInicio.Day) && (f.Mes == dtInicio.Month)
                    select f).Count<Feriados>() > 0)
                {
                    if (!configLorravexGe.Feriado)
                    {
                        dtInicio = dtInicio.AddDays(1.0);
                        continue;
                    }
                    break;
                }
                // Saturday is checked before Sunday so that a Saturday start, moved to Sunday, can
                // be moved once more to Monday.
                if (!configLorravexGe.Sabado && (dtInicio.DayOfWeek == DayOfWeek.Saturday))
                {
                    dtInicio = dtInicio.AddDays(1.0);
                }
                if (!configLorravexGe.Domingo && (dtInicio.DayOfWeek == DayOfWeek.Sunday))
                {
                    dtInicio = dtInicio.AddDays(1.0);
                }
                DateTime dtCont = dtInicio;
                for (int i = 1; i < qtdDias;)
                {
                    if (i < qtdDias)
                    {
                        dtCont = dtCont.AddDays(1.0);
                    }
                    // A date matching any holiday by day and month counts only when Feriado is
                    // true, whatever its weekday. A non-holiday date counts unless it is a weekend
                    // day that the Sabado and Domingo flags exclude.
                    int N = ((from f in listaFeriados
                        where (f.Dia == dtCont.Day) && (f.Mes == dtCont.Month)
                        select f).Count<Feriados>() > 0) ? 1 : 0;
                    if (N != 0)
                    {
                        if (configLorravexGe.Feriado)
                        {
                            i++;
                        }
                    }
                    else if (!configLorravexGe.Sabado && !configLorravexGe.Domingo)
                    {
                        if ((dtCont.DayOfWeek != DayOfWeek.Sunday) && (dtCont.DayOfWeek != DayOfWeek.Saturday))
                        {
                            i++;
                        }
                    }
                    else if (configLorravexGe.Sabado && !configLorravexGe.Domingo)
                    {
                        if (dtCont.DayOfWeek != DayOfWeek.Sunday)
                        {
                            i++;
                        }
                    }
                    else if (!configLorravexGe.Sabado && configLorravexGe.Domingo)
                    {
                        if (dtCont.DayOfWeek != DayOfWeek.Saturday)
                        {
                            i++;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
                return dtCont;
            }
            return dtInicio.AddDays((double) qtdDias);
        }

        /// <summary>
        /// Counts dtInicio through dtFim inclusive, keeping weekend days only as Sabado and Domingo
        /// allow. When Feriado is true, it then subtracts every holiday date after dtInicio and up
        /// to dtFim, whatever its weekday. Example: Monday to Friday with weekends off gives 5, or
        /// 4 with a Wednesday holiday. An end before the start gives 0 days before subtraction.
        /// </summary>
        public static int DiasUteisLorravexGE(DateTime dtInicio, DateTime dtFim, List<Feriados> listaFeriados, ConfiguracaoDiasUteisLorravexGe configLorravexGe)
        {
            int qtdDiaUteis = 0;
            var datasFeriados = ListaDatasDosFeriados(listaFeriados, ListaAnosEntreDatas(dtInicio, dtFim));
            DateTime dt = dtInicio;
            var feriadosNoPerido = (from d in datasFeriados
                where d > dt
                where d <= dtFim
                select d).Count();
            TimeSpan t = dtFim.Subtract(dtInicio);
            // TotalDays is rounded by Convert.ToInt32, so time-of-day parts can shift the count.
            // The +1 makes both ends inclusive, and a negative span clamps to 0.
            int totalDias = (Convert.ToInt32(t.TotalDays) + 1) > 0 ? (Convert.ToInt32(t.TotalDays) + 1) : 0;
            DateTime dia = dtInicio;
            for (int i = 0; i < totalDias; i++)
            {
                if (!configLorravexGe.Sabado && !configLorravexGe.Domingo)
                {
                    if (dia.DayOfWeek != DayOfWeek.Sunday && dia.DayOfWeek != DayOfWeek.Saturday)
                    {
                        qtdDiaUteis++;
                    }
                }
                else if (configLorravexGe.Sabado && !configLorravexGe.Domingo)
                {
                    if (dia.DayOfWeek != DayOfWeek.Sunday)
                    {
                        qtdDiaUteis++;
                    }
                }
                else if (!configLorravexGe.Sabado && configLorravexGe.Domingo)
                {
                    if (dia.DayOfWeek != DayOfWeek.Saturday)
                    {
                        qtdDiaUteis++;
                    }
                }
                else
                {
                    qtdDiaUteis++;
                }
                dia = dia.AddDays(1);
            }
            if (!configLorravexGe.Feriado)
            {
                return qtdDiaUteis;
            }
            return qtdDiaUteis -= feriadosNoPerido;
        }

        /// <summary>
        /// Counts Monday-to-Friday days among the whole days after initialDate, excluding
        /// initialDate itself. Example: Friday to the next Monday gives diffDays 3 and counts only
        /// Monday, returning 1. A negative span uses its absolute value but still steps forward
        /// from initialDate.
        /// </summary>
        public static int GetDiffDays(DateTime initialDate, DateTime finalDate)
        {
            int i = 0;
            int diffDays = 0;
            int weekDays = 0;
            diffDays = finalDate.Subtract(initialDate).Days;
            if (diffDays < 0)
            {
                diffDays *= -1;
            }
            for (i = 1; i <= diffDays; i++)
            {
                initialDate = initialDate.AddDays(1.0);
                if ((initialDate.DayOfWeek != DayOfWeek.Sunday) && (initialDate.DayOfWeek != DayOfWeek.Saturday))
                {
                    weekDays++;
                }
            }
            return weekDays;
        }

        /// <summary>
        /// Returns every calendar year from the start year to the end year inclusive. It is empty
        /// when dtFim's year precedes dtInicio's.
        /// </summary>
        public static List<int> ListaAnosEntreDatas(DateTime dtInicio, DateTime dtFim)
        {
            List<int> Anos = new List<int>();
            for (int ano = dtInicio.Year; ano <= dtFim.Year; ano++)
            {
                Anos.Add(ano);
            }
            return Anos;
        }

        /// <summary>
        /// Builds a day-month-year text and parses it with the current culture. An impossible date
        /// such as 29-2 in a non-leap year throws a FormatException.
        /// </summary>
        public static DateTime MontaDatas(int dia, int mes, int ano)
        {
            return Convert.ToDateTime(dia + "-" + mes + "-" + ano);
        }

        public static void MensagemErroBanco(Exception ex)
        {
            MessageBox.Show(string.Format("Erro ao acessar o FireBird: {0},  ConnectionString: {1}", ex.Message, ConnectionString), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void MensagemErro(Exception ex)
        {
            MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Creates one column per property of T, using the underlying type for nullable properties
        /// so DataTable accepts them. Null values are stored as DBNull. An empty list gives a table
        /// with columns and no rows.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(List<T> data)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor descriptor in properties)
            {
                table.Columns.Add(descriptor.Name, Nullable.GetUnderlyingType(descriptor.PropertyType) ?? descriptor.PropertyType);
            }
            foreach (T local in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor descriptor in properties)
                {
                    row[descriptor.Name] = descriptor.GetValue(local) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Returns an empty string when the INI path is missing or empty, or when Server or
        /// DataBase has no value. The user id is fixed, and the password is inserted as read,
        /// possibly null.
        /// </summary>
        public static string RetornaStringConnection()
        {
            string iniFilePatch = CaminhoINI();
            string ConnectionStr = string.Empty;
            // File.Exists returns false for a null or empty path, so a failed CaminhoINI lookup
            // also shows the warning below.
            if (File.Exists(iniFilePatch))
            {
                string Server = GetIniValue("Configuracao", "Server", iniFilePatch);
                string DataBase = GetIniValue("Configuracao", "DataBase", iniFilePatch);
                string Password = GetIniValue("Configuracao", "Password", iniFilePatch);
                if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(DataBase))
                {
                    ConnectionStr = "Server=" + Server + "; DataBase=" + DataBase + ";UserId=SYSDBA; Password=" + Password;
                }
            }
            else
            {
                MessageBox.Show("Não foi possível conectar ao banco de dados. Por favor verificar o arquivo '.ini'.\nPesquisando arquivo .ini em: " + iniFilePatch, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return ConnectionStr;
        }
    }
}
