/*
 * Sends queued user changes to the remote Navis service. EnvioUsuario handles DELETE by key alone,
 * and handles INSERT or UPDATE by loading the local user with UsuarioDal, passing the queue row's
 * Adicional value as well. EnvioUsuarioHT sends only UPDATE, through a separate service operation.
 * Both methods turn a timeout into result id 4 with description TIMEOUT and let other exceptions
 * reach the caller.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;

using System;

namespace MelvoLio.Aplicacao
{
    public class UsuarioApp
    {
        public CyretixSyncSR EnvioUsuario(CyretixSYNC cyretix)
        {
            UsuarioDal usuarioDal = new UsuarioDal();
            CyretixSyncSR retorno = new CyretixSyncSR();

            try
            {
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                    {
                        service.Open();
                        retorno = service.DeleteUsuario(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                    return retorno;
                }

                // Unlike the delete branch, both remaining actions need the full local record, so
                // it is loaded before one client is opened for whichever call the switch picks.
                NGES_Usuario obj = usuarioDal.UsuarioNavisGe(cyretix.SequenciaLorravex, cyretix.Adicional);
                
                using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                {
                    service.Open();
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            retorno = service.UpdatetUsuario(obj, Uteis.Token);
                            break;
                        case "INSERT":
                            retorno = service.InsertUsuario(obj, Uteis.Token);
                            break;
                    }
                }
            }
            catch (TimeoutException)
            {
                retorno.retorno_id = 4;
                retorno.descricao = "TIMEOUT";
            }

            return retorno;
        }

        public CyretixSyncSR EnvioUsuarioHT(CyretixSYNC cyretix)
        {
            UsuarioDal usuarioDal = new UsuarioDal();
            CyretixSyncSR retorno = new CyretixSyncSR();

            try
            {
                // The local record is read for every action, yet only UPDATE is sent; any other
                // action yields an empty CyretixSyncSR.
                NGES_Usuario obj = usuarioDal.UsuarioNavisGe(cyretix.SequenciaLorravex, cyretix.Adicional);

                using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                {
                    service.Open();
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            retorno = service.UpdateUsuarioHT(obj, Uteis.Token);
                            break;
                    }
                }
            }
            catch (TimeoutException)
            {
                retorno.retorno_id = 4;
                retorno.descricao = "TIMEOUT";
            }

            return retorno;
        }


    }
}
