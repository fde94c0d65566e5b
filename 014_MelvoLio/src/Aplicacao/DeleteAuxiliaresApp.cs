/*
 * Removes address, phone, other-contact and site records on the Navis web service, using only the
 * sync entry's SequenciaLorravex and reading nothing from the local database. Each method opens
 * its own ServiceNavisWebClient, makes one delete call with Uteis.Token first and the sequence
 * second, and returns the service reply. A TimeoutException becomes a reply with retorno_id 4 and
 * descricao TIMEOUT.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    public class DeleteAuxiliaresApp
    {
        /// <summary>
        /// Acao is not checked, so calling this sends a delete for the given sequence whatever the
        /// entry's action says.
        /// </summary>
        public CyretixSyncSR DeleteEndereco(CyretixSYNC cyretix)
        {
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                {
                    wcf.Open();
                    // The argument order here is token then sequence, the reverse of DeleteCliente
                    // in ClienteApp.
                    r1 = wcf.DeleteEndereco(Uteis.Token, cyretix.SequenciaLorravex);
                }
            }
            catch (TimeoutException ex)
            {
                // Only timeouts are converted; any other exception from opening the client or from
                // the call propagates to the caller.
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        public CyretixSyncSR DeleteTelefone(CyretixSYNC cyretix)
        {
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                {
                    wcf.Open();
                    r1 = wcf.DeleteTelefone(Uteis.Token, cyretix.SequenciaLorravex);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        public CyretixSyncSR DeleteOutroContato(CyretixSYNC cyretix)
        {
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                {
                    wcf.Open();
                    r1 = wcf.DeleteOutroContato(Uteis.Token, cyretix.SequenciaLorravex);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        public CyretixSyncSR DeleteSite(CyretixSYNC cyretix)
        {
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                {
                    wcf.Open();
                    r1 = wcf.DeleteSite(Uteis.Token, cyretix.SequenciaLorravex);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }
    }
}
