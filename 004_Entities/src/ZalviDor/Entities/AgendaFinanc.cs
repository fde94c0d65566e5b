/*
 * Holds one scheduled financial entry as a flat set of public read-write properties, with no
 * validation, computed values or mapping attributes. An instance is either built empty and filled
 * property by property, or filled in one call through the long constructor, which copies its
 * arguments into the matching properties. Every value-typed property is non-nullable, so a
 * property never set reads as 0, 0m or DateTime.MinValue, and a string one reads as null, rather
 * than as missing.
 */
namespace ZalviDor.Entities
{
    using System;

    /// <summary>
    /// Has no base type or interfaces, so setting a property raises no change notification, unlike
    /// the mapped GRUPOMATERIAL and status entities, which implement INotifyPropertyChanging and
    /// INotifyPropertyChanged.
    /// </summary>
    public class AgendaFinanc
    {
        /// <summary>
        /// The int, short and decimal properties start at zero when left unset, so a stored zero
        /// cannot be told apart from a value never assigned.
        /// </summary>
        public int SEQUENCIA {get;set;}
	    public string NUMERODOC {get;set;}
	    /// <summary>
	    /// DateTime is a value type here, so an entry built with the empty constructor reads
	    /// 0001-01-01 00:00:00 for this and every other date until assigned; that value lies before
	    /// the 1753 start of the SQL Server datetime type if it is ever written to such a column.
	    /// </summary>
	    public DateTime DATAVENCTO {get;set;}
	    public string PARCELA {get;set;}
	    public int PESSOA {get;set;}
	    public string OBSERVACOES {get;set;}
	    /// <summary>
	    /// Kept as a string rather than a bool; the class applies no check on what text it holds,
	    /// and an unset value is null, not an empty string.
	    /// </summary>
	    public string BAIXADO {get;set;}
	    public DateTime DATABAIXA {get;set;}
	    public int SEQMOVIMENTO {get;set;}
	    public string EMPRESA {get;set;}
	    public DateTime DHAGENDAMENTO {get;set;}
	    public string USRAGENDAMENTO {get;set;}
	    public DateTime DHULTALTERACAO {get;set;}
	    public string USRULTALTERACAO {get;set;}
	    public string BUSCA {get;set;}
	    public int PROJETO {get;set;}
	    public int CLIENTE {get;set;}
        /// <summary>
        /// VALOR has no matching constructor parameter, so the full constructor leaves it at 0m and
        /// it must be set separately after construction.
        /// </summary>
        public decimal VALOR { get; set; }
        public string MOVUNIFOUTROS { get; set; }
        public int SEQDESMEMBRADO { get; set; }
        public DateTime DATAEMISSAO { get; set; }
        public string DESMEMBRADO { get; set; }
        /// <summary>
        /// Amounts use decimal, which keeps base-10 fractions exact: 0.1m + 0.2m equals 0.3m, where
        /// double would give 0.30000000000000004.
        /// </summary>
        public decimal VALORBRUTO { get; set; }
        public int SEQAPROPRIACAO { get; set; }
        public int SEQNF { get; set; }
        public int SEQOS { get; set; }
        public string DACAO { get; set; }
        public string TABELAORIGEM { get; set; }
        public int SEQNAORIGEM { get; set; }
        public int CENTROCUSTO { get; set; }
        public string RECDESP { get; set; }
        public decimal VALORSECUNDARIO { get; set; }
        public decimal COTACAOSECUNDARIO { get; set; }
        public string USARSECUNDARIO { get; set; }
        public string MOEDASECUNDARIA { get; set; }
        public string DESCRBAIXA { get; set; }
        public string EXCLUIDO { get; set; }
        public DateTime DATAEXCLUSAO { get; set; }
        public int CONTACORRENTE { get; set; }
        public int TIPOBAIXA { get; set; }
        public string COMISSAO { get; set; }
        public int SEQLANCPRINCIPAL { get; set; }
        public decimal COMISSAOPERC { get; set; }
        public int REPINTERNO { get; set; }
        public int REPEXTERNO { get; set; }
        public int REPLOCAL { get; set; }
        public decimal JUROS { get; set; }
        public decimal DESCONTOS { get; set; }
        public string BOLETO { get; set; }
        public string NROBOLETO { get; set; }
        public string TIPOTITULO { get; set; }
        /// <summary>
        /// Declared short, unlike the other integer fields, so a caller holding an int must cast
        /// it, and values above 32767 do not fit.
        /// </summary>
        public short BANCO { get; set; }
        public string CODBARRA { get; set; }
        public string AUTENTICACAO { get; set; }
        public string OCORRENCIA { get; set; }
        public string RETNRODOCUMENTO { get; set; }
        public DateTime RETDATAEFETIVA { get; set; }
        public decimal RETVALOREFETIVO { get; set; }
        public int SEQVINCULO { get; set; }
        public string REMESSA { get; set; }
        public string CODTIPOPAGAMENTO { get; set; }
        public string CODFORMAPAGAMENTO { get; set; }
        public string NOSSONUMERO { get; set; }
        public int SEQPAGPROJETO { get; set; }
        public string NFSE { get; set; }


	    /// <summary>
	    /// Leaves every property at its type default; callers using an object initializer start
	    /// from here.
	    /// </summary>
	    public AgendaFinanc()
	    {	
	    }

	    /// <summary>
	    /// Parameters follow the property declaration order with VALOR skipped, so callers pass
	    /// them positionally; swapping two adjacent parameters of the same type, such as two
	    /// strings or two ints, still compiles and silently stores values in the wrong properties.
	    /// </summary>
	    public AgendaFinanc(int _SEQUENCIA,
	                        string _NUMERODOC,
	                        DateTime _DATAVENCTO,
	                        string _PARCELA,
	                        int _PESSOA,
	                        string _OBSERVACOES,
	                        string _BAIXADO,
	                        DateTime _DATABAIXA,
	                        int _SEQMOVIMENTO,
	                        string _EMPRESA,
	                        DateTime _DHAGENDAMENTO,
	                        string _USRAGENDAMENTO,
	                        DateTime _DHULTALTERACAO,
	                        string _USRULTALTERACAO,
	                        string _BUSCA,
	                        int _PROJETO,
	                        int _CLIENTE,
                            string _MOVUNIFOUTROS,
                            int _SEQDESMEMBRADO,
                            DateTime _DATAEMISSAO,
                            string _DESMEMBRADO,
                            decimal _VALORBRUTO,
                            int _SEQAPROPRIACAO,
                            int _SEQNF,
                            int _SEQOS,
                            string _DACAO,
                            string _TABELAORIGEM,
                            int _SEQNAORIGEM,
                            int _CENTROCUSTO,
                            string _RECDESP,
                            decimal _VALORSECUNDARIO,
                            decimal _COTACAOSECUNDARIO,
                            string _USARSECUNDARIO,
                            string _MOEDASECUNDARIA,
                            string _DESCRBAIXA,
                            string _EXCLUIDO,
                            DateTime _DATAEXCLUSAO,
                            int _CONTACORRENTE,
                            int _TIPOBAIXA,
                            string _COMISSAO,
                            int _SEQLANCPRINCIPAL,
                            decimal _COMISSAOPERC,
                            int _REPINTERNO,
                            int _REPEXTERNO,
                            int _REPLOCAL,
                            decimal _JUROS,
                            decimal _DESCONTOS,
                            string _BOLETO,
                            string _NROBOLETO,
                            string _TIPOTITULO,
                            short _BANCO,
                            string _CODBARRA,
                            string _AUTENTICACAO,
                            string _OCORRENCIA,
                            string _RETNRODOCUMENTO,
                            DateTime _RETDATAEFETIVA,
                            decimal _RETVALOREFETIVO,
                            int _SEQVINCULO,
                            string _REMESSA,
                            string _CODTIPOPAGAMENTO,
                            string _CODFORMAPAGAMENTO,
                            string _NOSSONUMERO,
                            int _SEQPAGPROJETO,
                            string _NFSE)
	    {
	        // Assignments go straight to the auto-properties with no conversion or trimming, so
	        // each argument is stored exactly as passed and a null string stays null.
	        SEQUENCIA = _SEQUENCIA;
	        NUMERODOC = _NUMERODOC;
	        DATAVENCTO = _DATAVENCTO;
	        PARCELA = _PARCELA;
	        PESSOA = _PESSOA;
	        OBSERVACOES = _OBSERVACOES;
	        BAIXADO = _BAIXADO;
	        DATABAIXA = _DATABAIXA;
	        SEQMOVIMENTO = _SEQMOVIMENTO;
	        EMPRESA = _EMPRESA;
	        DHAGENDAMENTO = _DHAGENDAMENTO;
	        USRAGENDAMENTO = _USRAGENDAMENTO;
	        DHULTALTERACAO = _DHULTALTERACAO;
	        USRULTALTERACAO = _USRULTALTERACAO;
	        BUSCA = _BUSCA;
	        PROJETO = _PROJETO;
	        CLIENTE = _CLIENTE;
            MOVUNIFOUTROS = _MOVUNIFOUTROS;
            SEQDESMEMBRADO = _SEQDESMEMBRADO;
            DATAEMISSAO = _DATAEMISSAO;
            DESMEMBRADO = _DESMEMBRADO;
            VALORBRUTO = _VALORBRUTO;
            SEQAPROPRIACAO = _SEQAPROPRIACAO;
            SEQNF = _SEQNF;
            SEQOS = _SEQOS;
            DACAO = _DACAO;
            TABELAORIGEM = _TABELAORIGEM;
            SEQNAORIGEM = _SEQNAORIGEM;
            CENTROCUSTO = _CENTROCUSTO;
            RECDESP = _RECDESP;
            VALORSECUNDARIO = _VALORSECUNDARIO;
            COTACAOSECUNDARIO = _COTACAOSECUNDARIO;
            USARSECUNDARIO = _USARSECUNDARIO;
            MOEDASECUNDARIA = _MOEDASECUNDARIA;
            DESCRBAIXA = _DESCRBAIXA;
            EXCLUIDO = _EXCLUIDO;
            DATAEXCLUSAO = _DATAEXCLUSAO;
            CONTACORRENTE = _CONTACORRENTE;
            TIPOBAIXA = _TIPOBAIXA;
            COMISSAO = _COMISSAO;
            SEQLANCPRINCIPAL = _SEQLANCPRINCIPAL;
            COMISSAOPERC = _COMISSAOPERC;
            REPINTERNO = _REPINTERNO;
            REPEXTERNO = _REPEXTERNO;
            REPLOCAL = _REPLOCAL;
            JUROS = _JUROS;
            DESCONTOS = _DESCONTOS;
            BOLETO = _BOLETO;
            NROBOLETO = _NROBOLETO;
            TIPOTITULO = _TIPOTITULO;
            BANCO = _BANCO;
            CODBARRA = _CODBARRA;
            AUTENTICACAO = _AUTENTICACAO;
            OCORRENCIA = _OCORRENCIA;
            RETNRODOCUMENTO = _RETNRODOCUMENTO;
            RETDATAEFETIVA = _RETDATAEFETIVA;
            RETVALOREFETIVO = _RETVALOREFETIVO;
            SEQVINCULO = _SEQVINCULO;
            REMESSA = _REMESSA;
            CODTIPOPAGAMENTO = _CODTIPOPAGAMENTO;
            CODFORMAPAGAMENTO = _CODFORMAPAGAMENTO;
            NOSSONUMERO = _NOSSONUMERO;
            SEQPAGPROJETO = _SEQPAGPROJETO;
            // Last assignment; a property added to the class needs both a new parameter and a line
            // here, or it keeps its type default after this constructor runs.
            NFSE = _NFSE;
	    }
    }
}
