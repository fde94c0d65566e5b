/*
 * Static helpers for data access. RetornaObj reads one named reader column as a chosen type, with
 * NULLs replaced by defaults, and Parameter builds a SQL Server SqlParameter whose SqlDbType
 * follows the value's runtime type. Neither keeps state, so they need no setup before a call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TalvoNix
{
    /// <summary>
    /// Classe base para a DAL
    /// </summary>
    public class GenericaDal
    {
        #region métodos auxiliares
        /// <summary>
        /// Método para recuperar o campo de um data reader em um tipo generico
        /// </summary>
        /// <typeparam name="T">tipo do campo</typeparam>
        /// <param name="dr">data reader para recuperar o tipo</param>
        /// <param name="campo">campo a recuperar</param>
        /// <returns>objeto de retorno</returns>
        public static T RetornaObj<T>(IDataReader dr, string campo) where T : IConvertible
        {
            // obj holds the boxed value. Each branch finds the column by name with GetOrdinal and,
            // on NULL, substitutes 0, an empty string, DateTime.MinValue or false.
            object obj = null;
            // Types are tested in order. For float, the column is read with GetDouble and narrowed
            // by the final ChangeType; a type outside these seven branches leaves obj null.
            if (typeof(T) == typeof(int))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? 0 : dr.GetInt32(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(string))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? string.Empty : dr.GetString(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(DateTime))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? new DateTime() : dr.GetDateTime(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(decimal))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? (decimal)0.0 : dr.GetDecimal(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(double))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? 0.0 : dr.GetDouble(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(float))
                obj = dr.IsDBNull(dr.GetOrdinal(campo)) ? (float)0.0 : dr.GetDouble(dr.GetOrdinal(campo));
            else if (typeof(T) == typeof(bool))
                obj = !dr.IsDBNull(dr.GetOrdinal(campo)) && dr.GetBoolean(dr.GetOrdinal(campo));
            // Convert.ChangeType converts obj to T. With a null obj it returns null for string but
            // throws InvalidCastException for a value type such as long.
            return (T)Convert.ChangeType(obj, typeof(T));
        }

        /// <summary>
        /// Método para Criar um SqlParameter a partir de um objeto
        /// </summary>
        /// <param name="obj">objeto a ser incluido como parametro</param>
        /// <param name="campo">nome do campo do valor</param>
        /// <returns>Parametro</returns>
        public static SqlParameter Parameter(object obj, string campo)
        {
            // The value is set first, and the branches then fix SqlDbType from its runtime type: 5
            // gives Int and a double such as 2.5 gives Float. Other types, and null, get no
            // explicit SqlDbType.
            SqlParameter p = new SqlParameter { ParameterName = campo, Value = obj };
            if (obj is int)
                p.SqlDbType = SqlDbType.Int;
            else if (obj is string)
                p.SqlDbType = SqlDbType.VarChar;
            else if (obj is DateTime)
                p.SqlDbType = SqlDbType.DateTime;
            else if (obj is decimal)
                p.SqlDbType = SqlDbType.Decimal;
            else if (obj is double)
                p.SqlDbType = SqlDbType.Float;
            else if (obj is float)
                p.SqlDbType = SqlDbType.Float;
            else if (obj is bool)
                p.SqlDbType = SqlDbType.Bit;
            return p;
        }
        #endregion
    }
}
