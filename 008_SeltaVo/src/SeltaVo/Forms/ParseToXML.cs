/*
 * Converts report XML into column settings and a typed DataTable, and checks text for digits.
 * RetornaConfigColunasRelatorioXML builds a list of Colunas from child elements, reading their
 * attributes through RetornaCastAtribute. RetornaLinhasRelatorioXML then uses that list to decide
 * which columns of the file's "linha" table are kept and what .NET type each one gets. On any
 * exception, both report methods show a message box and rethrow, so callers still see the failure.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Data;
using System.Data.Common;
using SeltaVo.Entidades;
using System.Windows.Forms;

namespace SeltaVo.Forms
{
    public static class ParseToXML
    {
        /// <summary>
        /// Only int, string, double and DateTime are handled, and no branch checks the attribute
        /// itself, so a missing attribute makes attribute.Value throw.
        /// </summary>
        public static T RetornaCastAtribute<T>(XAttribute attribute) where T : IConvertible
        {
            object obj = null;
            if (typeof(T) == typeof(int))
            {
                int _result = 0;
                // Text that does not parse gives 0 instead of an exception, for example "12" gives
                // 12 and "abc" gives 0.
                if (Int32.TryParse(attribute.Value, out _result))
                {
                    obj = Convert.ToInt32(attribute.Value);
                }
                else
                {
                    obj = 0;
                }
            }
            else if (typeof(T) == typeof(string))
            {
                obj = attribute.Value;                
            }
            else if (typeof(T) == typeof(double))
            {
                double _result = 0;
                if(double.TryParse(attribute.Value, out _result ))
                {
                    obj = Convert.ToDouble(attribute.Value);
                }
                else
                {
                    // This stores a boxed int zero, and ChangeType below turns it into 0.0 for the
                    // double result.
                    obj = 0;
                }
            }
            else if (typeof(T) == typeof(DateTime))
            {
                if (attribute.Value != String.Empty)
                {
                    obj = Convert.ToDateTime(attribute.Value);
                }
                else
                {
                    obj = default(DateTime);
                }
            }

            // A DateTime attribute with empty text gives the default DateTime value.
            return (T)Convert.ChangeType(obj, typeof(T));
        }

        public static List<Colunas> RetornaConfigColunasRelatorioXML(IEnumerable<XElement> _xElement)
        {
            try
            {
                List<Colunas> list = new List<Colunas>();
                // Elements() reads the children of each element in the sequence, so each child
                // element becomes one column and its tag name becomes Field, for example <valor
                // caption="Valor" ordem="2" tipo="VALOR"/> gives Field "valor" and Ordem 2.
                foreach (XElement xe in _xElement.Elements())
                {
                    Colunas c = new Colunas();
                    c.Field = xe.Name.ToString();
                    c.Caption = ParseToXML.RetornaCastAtribute<string>(xe.Attribute("caption"));
                    c.Exibir = ParseToXML.RetornaCastAtribute<string>(xe.Attribute("exibir"));
                    // Ordem is only read here, and the table builder below orders columns by the
                    // source file instead.
                    c.Ordem = ParseToXML.RetornaCastAtribute<int>(xe.Attribute("ordem"));
                    c.Tipo = ParseToXML.RetornaCastAtribute<string>(xe.Attribute("tipo"));
                    list.Add(c);
                }
                return list;
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + Ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw;
            }
        }

        public static DataTable RetornaLinhasRelatorioXML(string file, List<Colunas> listCol)
        {
            try
            {                              

                DataSet dt = new DataSet();
                // With XmlReadMode.Auto, DataSet infers the schema from the file, so every
                // inferred cell starts out as text.
                dt.ReadXml(file, System.Data.XmlReadMode.Auto);
                
                DataTable temp = dt.Tables["linha"];
                DataTable table = new DataTable();
                // Without a "linha" table, the result has no columns and no rows.
                if (temp == null)
                {
                    return table;
                }

                // Source columns with no matching Field are dropped, and kept columns follow the
                // file's column order, not the configured order.
                for (int ct = 0; ct < temp.Columns.Count; ct++)
                {
                    foreach (Colunas c in listCol)
                    {
                        // linhas_Id is left out even when a configured Field has that name.
                        if (temp.Columns[ct].ColumnName == c.Field && temp.Columns[ct].ColumnName != "linhas_Id")
                        {
                            switch (c.Tipo)
                            {
                                case "VALOR":
                                    table.Columns.Add(c.Field, typeof(decimal));
                                    break;
                                case "INTEIRO":
                                    table.Columns.Add(c.Field, typeof(int));
                                    break;
                                case "DATA":
                                    table.Columns.Add(c.Field, typeof(DateTime));
                                    break;
                                case "HORA":
                                    table.Columns.Add(c.Field, typeof(DateTime));
                                    break;
                                case "DATAHORA":
                                    table.Columns.Add(c.Field, typeof(DateTime));
                                    break;
                                // An unknown or null Tipo keeps the column as text.
                                default:
                                    table.Columns.Add(c.Field, typeof(string));
                                    break;
                            }
                            // Only the first Colunas entry with this Field sets the type, so
                            // duplicate Field entries cannot add the same column twice.
                            break;
                        }
                    }  
                }              

                for (int l = 0; l < temp.Rows.Count; l++)
                {
                    DataRow linha = table.NewRow();
                    for (int c = 0; c < temp.Columns.Count; c++)
                    {
                        // Values are copied by column name, so only source columns present in
                        // the typed table are read. Empty text is skipped so
                        // the cell stays DBNull rather than being converted to decimal, int or
                        // DateTime.
                        if (table.Columns.Contains(temp.Columns[c].ColumnName) && temp.Rows[l][c].ToString() != String.Empty)
                        {
                            // The typed column converts the text here, so a value that cannot be
                            // read as decimal, int or DateTime throws and reaches the catch below.
                            linha[temp.Columns[c].ColumnName] = temp.Rows[l][c];
                        }                       
                    }
                    // Each source row adds exactly one row, even when all its cells stayed DBNull.
                    table.Rows.Add(linha);
                }

                return table;
                               
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + Ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw;
            }
                     
        }

        /// <summary>
        /// Returns true when any character is a Unicode decimal digit, so an empty string gives
        /// false and a null string throws at ToCharArray.
        /// </summary>
        public static Boolean ContemNumeros(string texto)
        {
            Boolean flag = false;

            char[] chars = texto.ToCharArray();
					
			foreach (char achar in chars)
			{
                // Once a digit is found the flag stays true, for example "ab3c" gives true.
                flag = flag ? flag : Char.IsDigit(achar);
			}

            return flag;
        }
    }
}
