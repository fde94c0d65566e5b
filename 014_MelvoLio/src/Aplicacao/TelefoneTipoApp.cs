/*
 * Pushes one queued phone-type change to the remote Navis web service and returns the service's
 * result. A DELETE sends only the key. INSERT and UPDATE first load the local record through
 * TelefoneTipoDal and send the whole object. Every call opens its own client, which the using
 * block closes, and passes Uteis.Token along.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;

using System;

namespace MelvoLio.Aplicacao
{
    public class TelefoneTipoApp
    {
        public CyretixSyncSR EnvioTelefoneTipo(CyretixSYNC cyretix)
        {
            TelefoneTipoDal telefoneTipoDal = new TelefoneTipoDal();
            CyretixSyncSR retorno = new CyretixSyncSR();

            try
            {
                // The delete path returns before the local lookup, so no local row is read for it.
                if(cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                    {
                        service.Open();
                        retorno = service.DeleteTelefoneTipo(cyretix.SequenciaLorravex, Uteis.Token);
                    }

                    return retorno;
                }

                NGES_Telefone_Tipo obj = telefoneTipoDal.TelefoneTipoNavisGe(cyretix.SequenciaLorravex);

                // An action other than UPDATE or INSERT matches no case, and the method returns
                // the empty CyretixSyncSR created above.
                switch (cyretix.Acao)
                { 
                    case "UPDATE":
                        using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                        {
                            service.Open();
                            retorno = service.UpdateTelefoneTipo(obj, Uteis.Token);
                        }
                            break;
                    case "INSERT":
                        using (ServiceNavisWebClient service = new ServiceNavisWebClient())
                        {
                            service.Open();
                            retorno = service.InsertTelefoneTipo(obj, Uteis.Token);
                        }
                            break;
                } 
            }
            catch (TimeoutException)
            {
                // Only a timeout is turned into result id 4, the same status that
                // CyretixSyncDal.ListaEnvios picks up for another attempt; other errors reach the
                // caller.
                retorno.retorno_id = 4;
                retorno.descricao = "TIMEOUT";
            }

            return retorno;
        }
    }
}
