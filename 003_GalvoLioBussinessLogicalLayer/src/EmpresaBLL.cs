/*
 * Returns the main company data as a DataTable, choosing the GE or CRM query in EmpresaDAL by the
 * static flag Uteis.UsandoLorravexGE, which is read on every call, so changing the flag affects
 * the next lookup.
 */
using System.Data;

namespace GalvoLio.BussinessLogicalLayer
{

    public class EmpresaBLL
    {
    

        #region "MÉTODOS CRUD PARA MANIPULÇÃO DOS DADOS"

        public DataTable BuscaDadosEmpresaPrincipalLorravex()
        {
            DataAccessLayer.EmpresaDAL _EmpresaBLL = new DataAccessLayer.EmpresaDAL();
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
                return _EmpresaBLL.BuscaDadosEmpresaPrincipalLorravexGE();
            else
                return _EmpresaBLL.BuscaDadosEmpresaPrincipalZalviDor();
        }

        #endregion


    }
}
