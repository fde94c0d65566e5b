/*
 * Sends ObrasColaboradores data to the Navis web service. Three list variants are chosen by which
 * method is called rather than by Acao, and a fourth method sends a single Passado row. Each
 * method opens a ServiceNavisWebClient first, loads the data through ObrasColaboradoresDal by the
 * sync entry's SequenciaLorravex, then sends it with that sequence and Uteis.Token. Because the
 * read happens inside the open client's block, the channel stays open while the database is
 * queried. A TimeoutException from either step yields retorno_id 4 and TIMEOUT.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelvoLio.NavisWCF;
using MelvoLio.DAL;
using MelvoLio.Entidades;

namespace MelvoLio.Aplicacao
{
    public class ObrasColaboradoresApp
    {
        /// <summary>
        /// Sends the whole list from ObrasColaboradoresCliente in one call, with the sequence also
        /// passed on its own, so the service receives the key even when the list is empty.
        /// </summary>
        public CyretixSyncSR UpdateObrasColaboradoresC(CyretixSYNC cyretix)
        {
            ObrasColaboradoresDal da = new ObrasColaboradoresDal();
            // This empty list is replaced by the DAL result before the call and is never sent as
            // is.
            List<NGES_ObrasColaboradores> ocL = new List<NGES_ObrasColaboradores>();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient s = new ServiceNavisWebClient())
                {
                    s.Open();
                    ocL = da.ObrasColaboradoresCliente(cyretix.SequenciaLorravex);
                    r1 = s.UpdateObrasColaboradoresC(ocL, cyretix.SequenciaLorravex, Uteis.Token);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }
        
        /// <summary>
        /// Same as the C variant, with the list taken from ObrasColaboradoresFornecedor and sent to
        /// UpdateObrasColaboradoresF.
        /// </summary>
        public CyretixSyncSR UpdateObrasColaboradoresF(CyretixSYNC cyretix)
        {
            ObrasColaboradoresDal da = new ObrasColaboradoresDal();
            List<NGES_ObrasColaboradores> o1L = new List<NGES_ObrasColaboradores>();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient s = new ServiceNavisWebClient())
                {
                    s.Open();
                    o1L = da.ObrasColaboradoresFornecedor(cyretix.SequenciaLorravex);
                    r1 = s.UpdateObrasColaboradoresF(o1L, cyretix.SequenciaLorravex, Uteis.Token);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// Same again, using ObrasColaboradoresContato and UpdateObrasColaboradoresO.
        /// </summary>
        public CyretixSyncSR UpdateObrasColaboradoresO(CyretixSYNC cyretix)
        {
            ObrasColaboradoresDal da = new ObrasColaboradoresDal();
            List<NGES_ObrasColaboradores> o2L = new List<NGES_ObrasColaboradores>();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient s = new ServiceNavisWebClient())
                {
                    s.Open();
                    o2L = da.ObrasColaboradoresContato(cyretix.SequenciaLorravex);
                    r1 = s.UpdateObrasColaboradoresO(o2L, cyretix.SequenciaLorravex, Uteis.Token);
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// Although named Update, this loads a single row with ObrasColaboradoresPassado and calls
        /// the service's InsertObrasColaboradoresPassado.
        /// </summary>
        public CyretixSyncSR UpdateObrasColaboradoresPassado(CyretixSYNC cyretix)
        {
            ObrasColaboradoresDal da = new ObrasColaboradoresDal();
            // The new object is replaced by the DAL result before it is sent.
            NGES_ObrasColaboradores o2 = new NGES_ObrasColaboradores();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                using (ServiceNavisWebClient s = new ServiceNavisWebClient())
                {
                    s.Open();
                    o2 = da.ObrasColaboradoresPassado(cyretix.SequenciaLorravex);
                    r1 = s.InsertObrasColaboradoresPassado(o2, cyretix.SequenciaLorravex, Uteis.Token);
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
