using System;
using Entities;
using SellaVik;
using Uteis;

namespace PertExemplo
{
    /// <summary>
    /// Example of the PERT library: links the activities of project 1 (db: dados.sql), recalculates
    /// the schedule and prints the stored start/end dates, working days and PERT values.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            MetodosAuxiliares.ConnectionString = MetodosAuxiliares.RetornaStringConnection();
            MetodosAuxiliares.ProjetoId = 1;
            AplicacaoFbBll aplicacao = new AplicacaoFbBll();
            Console.WriteLine("Conexao: " + aplicacao.TesteConnectionFireBird());

            // Sapatas after Escavacao; Estrutura after Fundacao, starting one day later; Cobertura after Pilares.
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 102, SeqPredecessor = 101, TipoItem = "T" });
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 20, SeqPredecessor = 10, Isinal = "+", Ivalor = 1, TipoItem = "F" });
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 202, SeqPredecessor = 201, TipoItem = "T" });

            PertBll.RecalculoPert();

            foreach (Atividade fase in aplicacao.CarregaFasesNavisGe(MetodosAuxiliares.ProjetoId))
            {
                Imprime(fase);
                foreach (Atividade tarefa in aplicacao.CarregaTarefasNavisGe(MetodosAuxiliares.ProjetoId).FindAll(t => t.Pai == fase.Sequencia))
                {
                    Imprime(tarefa);
                }
            }
            Console.WriteLine("5 dias uteis a partir de 19/04/2027: " + PertBll.CalculaDataPorQuantidaDias(new DateTime(2027, 4, 19), 5, true).ToString("dd/MM/yyyy"));
        }

        private static void Imprime(Atividade a)
        {
            Console.WriteLine("{0} {1,-10} ordem {2} {3:dd/MM/yyyy} a {4:dd/MM/yyyy} dias {5} ES {6} EF {7} LS {8} LF {9} S {10}",
                a.Tipo == "F" ? "Fase  " : "  Tarefa", a.Descricao, a.PertOrdem, a.DtInicio, a.DtTermino, a.Duracao, a.Es, a.Ef, a.Ls, a.Lf, a.S);
        }
    }
}
