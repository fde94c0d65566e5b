/*
 * Holds one order instalment as plain values, with no mapping attributes or change events, so
 * nothing here tracks edits or touches the database. Unlike the other classes, it lives in
 * ZalviDor.Entities.
 */
using System;

namespace ZalviDor.Entities
{
    public class ParcelaxPedido
    {
        public int parcela_id { get; set; }
        public int pedido_id { get; set; }
        public int num_parcela { get; set; }
        public decimal valor { get; set; }
        public DateTime dt_vencimento { get; set; }
        /// <summary>
        /// This property is not nullable, so the parameterless constructor leaves it at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dt_pagamento { get; set; }

        public ParcelaxPedido()
        {
            
        }

        public ParcelaxPedido(int _parcela_id, int _pedido_id, int _num_parcela, decimal _valor, DateTime _dt_vencimento, DateTime _dt_pagamento)
        {
            parcela_id = _parcela_id;
            pedido_id = _pedido_id;
            num_parcela = _num_parcela;
            valor = _valor;
            dt_vencimento = _dt_vencimento;
            dt_pagamento = _dt_pagamento;
        }
    }
}
