/*
 * Loads stock movements, stock levels and chart data through the data layer and adds presentation
 * columns on top. The movement and chart searches append a "Usuário" column, filled by matching
 * each row's usuario_id against the SEQUENCIA of users from one of two directories, picked by a
 * static flag. The stock search narrows rows to a minimum or maximum band, copies them into a new
 * table via reflection, and then tags each row with a status code. The class holds no fields;
 * every method builds its own data-access objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entities;
using System.Data.SqlClient;
using System.Linq.Expressions;
using GalvoLio.DataAccessLayer;
using System.Reflection;
using GalvoLio.Uteis;

namespace GalvoLio.BussinessLogicalLayer
{
    /// <summary>
    /// Holds no fields; each call creates fresh DAL objects, so there is no call order to keep and
    /// no state shared between calls.
    /// </summary>
    public class MovimentacaoBLL
    {
        public bool InserirMovimentacao(MOVIMENTACOES _Movimentacao)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.InserirMovimentacao(_Movimentacao);
        }

        public bool UpdateMovimentacao(MOVIMENTACOES _Movimentacao)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.UpdateMovimentacao(_Movimentacao);
        }

        public bool DeleteMovimentacao(int IdAtual)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.DeleteMovimentacao(IdAtual);
        }

        public MOVIMENTACOES CarregaMovimentacoes(TipoBusca Tipo, int IdAtual)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.CarregaMovimentacoes(Tipo, IdAtual);
        }

        public decimal SomaTotalEstoquePorMaterial(int _idMaterial, int _idEstoque)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.SomaTotalEstoquePorMaterial(_idMaterial, _idEstoque);
        }
        public decimal CarregaValorMaximoEstoque(int _idMaterial)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.CarregaValorMaximoEstoque(_idMaterial);
        }

        /// <summary>
        /// Returns the data layer's movement rows for the filters, each with the responsible user's
        /// name added.
        /// </summary>
        public DataTable BuscaMovimetançõesEstoquePorMaterial(string dtIni, string dtFim, int _idMaterial, int _idEstoque, string TipoMovimentacao, int _idUsuario)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            UsuariosDAL usuariosDal = new UsuariosDAL();

            DataTable dtUsuarios = movimentacao.BuscaMovimetançõesEstoquePorMaterial(dtIni, dtFim, _idMaterial, _idEstoque, TipoMovimentacao, _idUsuario);
            // A column added by name only gets type string, so it holds the user name as text and
            // starts out DBNull on every row.
            dtUsuarios.Columns.Add("Usuário");

            List<Usuarios> li_Usuarios = new List<Usuarios>();
            // The flag is read on every call, so a change to it takes effect on the next search.
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
            {
                li_Usuarios = usuariosDal.UsuariosLorravexGE();
            }
            else
            {
                li_Usuarios = usuariosDal.UsuariosZalviDor();
            }
            
            for (int i = 0; i < dtUsuarios.Rows.Count; i++)
            {
                // The query is deferred and compares SEQUENCIA with the row's usuario_id;
                // Convert.ToInt32 throws if that cell is DBNull.
                var usuarios = from Usuarios e in li_Usuarios where e.SEQUENCIA == Convert.ToInt32(dtUsuarios.Rows[i]["usuario_id"]) select e;
                // Last throws InvalidOperationException when no user matches, so every usuario_id
                // must exist in the chosen directory; if several users match, the last one in list
                // order is used.
                Usuarios usuario = usuarios.Last();

                dtUsuarios.Rows[i]["Usuário"] = usuario.Usuario;
            }
            return dtUsuarios;
        }

        /// <summary>
        /// Same user-name fill as the dated search, over movements for the material and stock with
        /// no date range.
        /// </summary>
        public DataTable BuscaMovimetançõesEstoquePorMaterialSemDatas(int _idMaterial, int _idEstoque)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            UsuariosDAL usuariosDal = new UsuariosDAL();

            DataTable dtUsuarios = movimentacao.BuscaMovimetançõesEstoquePorMaterialSemDatas(_idMaterial, _idEstoque);
            dtUsuarios.Columns.Add("Usuário");

            List<Usuarios> li_Usuarios = new List<Usuarios>();
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
            {
                li_Usuarios = usuariosDal.UsuariosLorravexGE();
            }
            else
            {
                li_Usuarios = usuariosDal.UsuariosZalviDor();
            }

            for (int i = 0; i < dtUsuarios.Rows.Count; i++)
            {
                var usuarios = from Usuarios e in li_Usuarios where e.SEQUENCIA == Convert.ToInt32(dtUsuarios.Rows[i]["usuario_id"]) select e;
                Usuarios usuario = usuarios.Last();

                dtUsuarios.Rows[i]["Usuário"] = usuario.Usuario;
            }
            return dtUsuarios;
        }

        /// <summary>
        /// Builds a DataTable from any sequence by reflection, using each public property name as a
        /// column name and its type as the column type.
        /// </summary>
        public DataTable LINQToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();

            // column names
            PropertyInfo[] oProps = null;

            // A null sequence, like an empty one, yields a table with no columns and no rows.
            if (varlist == null) return dtReturn;

            foreach (T rec in varlist)
            {
                // Use reflection to get property names, to create table, Only first time, others will follow
                if (oProps == null)
                {
                    // The schema comes from the first element's runtime type only; every later
                    // element is read through these same PropertyInfo objects, so all elements
                    // must share that type.
                    oProps = rec.GetType().GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;

                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            // DataColumn does not accept Nullable<T>, so int? becomes an int
                            // column and nulls are stored as DBNull below.
                            colType = colType.GetGenericArguments()[0];
                        }

                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }

                DataRow dr = dtReturn.NewRow();

                foreach (PropertyInfo pi in oProps)
                {
                    // A null property value becomes DBNull.Value, which is how DataRow represents
                    // a missing value.
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
                    (rec, null);
                }

                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }

        /// <summary>
        /// Picks the stock rows to show and reshapes them; the property names in the projections
        /// become the returned column names, so "Total em Estoque" comes back as "TotalEstoque".
        /// </summary>
        private DataTable RetornaDataTableFinal(DataTable dtResult, decimal Minimo, decimal Max, bool usarMIn, bool UsarMax)
        {
            // The minimum band wins over the maximum band; with usarMIn set but Minimo at zero or
            // below, the UsarMax check decides instead.
            if (usarMIn && Minimo > 0)//Retorna os produtos com o minimo status
            {
                // Keeps rows between minimo and minimo plus Minimo percent of it; for example,
                // with minimo 10 and Minimo 20 the bound is 10 * 20 / 100 + 10 = 12, so totals
                // from 10 to 12 pass.
                var varGrupo = from Estoque in dtResult.AsEnumerable()
                               where Convert.ToDecimal(Estoque["Total em Estoque"]) >= Convert.ToDecimal(Estoque["minimo"])
                               && Convert.ToDecimal(Estoque["Total em Estoque"]) <= ((Convert.ToDecimal(Estoque["minimo"]) * Minimo) / 100) + Convert.ToDecimal(Estoque["minimo"])
                               orderby Estoque.Field<string>("Grupo"), Estoque.Field<string>("Material")
                               select new { 
                                   // Field<T> on a non-nullable type throws if the cell is DBNull.
                                   // Codigo and Código both read "Código", so the result has two
                                   // columns holding the same value.
                                   material_id = Estoque.Field<int>("material_id"),
                                   Codigo = Estoque.Field<string>("Código"), 
                                   Grupo = Estoque.Field<string>("Grupo"), 
                                   Código = Estoque.Field<string>("Código"), 
                                   Material = Estoque.Field<string>("Material"),
                                   Unidade = Estoque.Field<string>("Unidade"), 
                                   Ativo = Estoque.Field<bool>("Ativo"),  
                                   TotalEstoque = Estoque.Field<decimal>("Total em Estoque"), 
                                   minimo = Estoque.Field<decimal>("minimo"), 
                                   maximo = Estoque.Field<decimal>("maximo") 
                               };

                return LINQToDataTable(varGrupo);
            }
            else if (UsarMax)//Retorna os produtos com o maximo status
            {
                // Keeps rows whose total is at least maximo and at most maximo plus Max percent of
                // it; with maximo 50 and Max 10, totals from 50 to 55 pass.
                var varGrupo = from Estoque in dtResult.AsEnumerable()
                               where Convert.ToDecimal(Estoque["Total em Estoque"]) >= Convert.ToDecimal(Estoque["maximo"]) && Convert.ToDecimal(Estoque["Total em Estoque"]) <= ((Max * Convert.ToDecimal(Estoque["maximo"])) / 100) + Convert.ToDecimal(Estoque["maximo"])
                               orderby Estoque.Field<string>("Grupo"), Estoque.Field<string>("Material")
                               select new
                               {
                                   material_id = Estoque.Field<int>("material_id"),
                                   Codigo = Estoque.Field<string>("Código"),
                                   Grupo = Estoque.Field<string>("Grupo"),
                                   Código = Estoque.Field<string>("Código"),
                                   Material = Estoque.Field<string>("Material"),
                                   Unidade = Estoque.Field<string>("Unidade"),
                                   Ativo = Estoque.Field<bool>("Ativo"),
                                   TotalEstoque = Estoque.Field<decimal>("Total em Estoque"),
                                   minimo = Estoque.Field<decimal>("minimo"),
                                   maximo = Estoque.Field<decimal>("maximo")
                               };
                return LINQToDataTable(varGrupo);
            }
            else//Todos os Produtos
            {
                // No filter: every row, sorted by group and then by material name.
                var varGrupo = from Estoque in dtResult.AsEnumerable()
                               orderby Estoque.Field<string>("Grupo"), Estoque.Field<string>("Material")
                               select new
                               {
                                   material_id = Estoque.Field<int>("material_id"),
                                   Codigo = Estoque.Field<string>("Código"),
                                   Grupo = Estoque.Field<string>("Grupo"),
                                   Código = Estoque.Field<string>("Código"),
                                   Material = Estoque.Field<string>("Material"),
                                   Unidade = Estoque.Field<string>("Unidade"),
                                   Ativo = Estoque.Field<bool>("Ativo"),
                                   TotalEstoque = Estoque.Field<decimal>("Total em Estoque"),
                                   minimo = Estoque.Field<decimal>("minimo"),
                                   maximo = Estoque.Field<decimal>("maximo")
                               };

                return LINQToDataTable(varGrupo);
            }
        }

        /// <summary>
        /// Returns the filtered stock table with a "Status" column added.
        /// </summary>
        public DataTable BuscaEstoqueMateriais(int _idMaterial, int _idEstoque, decimal Minimo, decimal Maximo, bool usarMIn, bool UsarMax)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            
            DataTable dtResult = movimentacao.BuscaEstoqueMateriais(_idMaterial, _idEstoque);

            DataTable dtFinal = RetornaDataTableFinal(dtResult, Minimo, Maximo, usarMIn, UsarMax);

            // Added as a string column, so the codes below are stored as the text "0", "1" or "2".
            dtFinal.Columns.Add("Status"); 

            for (int i = 0; i < dtFinal.Rows.Count; i++)
			{
                // The column names here are the projected property names, not the data layer's
                // "Total em Estoque".
                decimal VlTotalEstoque = Convert.ToDecimal(dtFinal.Rows[i]["TotalEstoque"]);
                decimal VlMinimo = Convert.ToDecimal(dtFinal.Rows[i]["minimo"]);
                decimal VlMax = Convert.ToDecimal(dtFinal.Rows[i]["maximo"]);

                // With usarMIn set, every row gets "0", even when Minimo was zero and no band
                // filter ran. Otherwise a total below minimo gets "2" and any other gets "1"; for
                // example, total 8 with minimo 10 gives "2".
                if (usarMIn)
                {
                    dtFinal.Rows[i]["Status"] = 0.ToString();
                }
                else if (VlTotalEstoque < VlMinimo)
                {
                    dtFinal.Rows[i]["Status"] = 2.ToString();
                }
                else
                {
                    dtFinal.Rows[i]["Status"] = 1.ToString();
                }
            }

            return dtFinal;
        }

        /// <summary>
        /// Returns the data layer's stock rows unchanged: no band filter, no Status column,
        /// original column names.
        /// </summary>
        public DataTable BuscaMateriaisComEstoque(int _idMaterial, int _idEstoque)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.BuscaEstoqueMateriais(_idMaterial, _idEstoque);
        }

        public DataTable BuscaMateriaisInventario(int _idMaterial, int _idEstoque)
        {
            MovimentacaoDAL movimentacao = new MovimentacaoDAL();
            return movimentacao.BuscaMateriaisInventario(_idMaterial, _idEstoque);
        }

        /// <summary>
        /// Chart rows get the same user-name fill as the movement searches, including the
        /// requirement that every usuario_id matches a directory user.
        /// </summary>
        public DataTable BuscaMovimentacaoGrafico(string dtIni, string dtFim, int _idMaterial, int _idEstoque, int _idUsuario, string TipoMovimentacao)
        {
            UsuariosDAL usuariosDal = new UsuariosDAL();
            MovimentacaoDAL movimentacaoDal = new MovimentacaoDAL();
            
            DataTable dtMovimentacoes = movimentacaoDal.BuscaMovimentacaoGrafico(dtIni, dtFim, _idMaterial, _idEstoque, _idUsuario, TipoMovimentacao);
            dtMovimentacoes.Columns.Add("Usuário");

            List<Usuarios> li_Usuarios = new List<Usuarios>();
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
            {
                li_Usuarios = usuariosDal.UsuariosLorravexGE();
            }
            else
            {
                li_Usuarios = usuariosDal.UsuariosZalviDor();
            }

            for (int i = 0; i < dtMovimentacoes.Rows.Count; i++)
            {
                var usuarios = from Usuarios e in li_Usuarios where e.SEQUENCIA == Convert.ToInt32(dtMovimentacoes.Rows[i]["usuario_id"]) select e;
                Usuarios usuario = usuarios.Last();

                dtMovimentacoes.Rows[i]["Usuário"] = usuario.Usuario;
            }
            return dtMovimentacoes;
        }
    }
}
