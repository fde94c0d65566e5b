/*
 * Holds one project activity: its dates, duration, ordering numbers and links to predecessor and
 * successor activities. Its helpers find an activity by Sequencia in an array and append to an
 * activity's successor array. Matches go by Sequencia, not object identity, so two distinct
 * objects with the same Sequencia count as the same activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entities
{
    public class Atividade
    {
        public int IdTemp { get; set; }
        public int Sequencia { get; set; }
        public int Projeto { get; set; }
        public int Pai { get; set; }
        public string Fase { get; set; }
        public string Descricao { get; set; }
        public DateTime DtInicio { get; set; }
        public DateTime DtTermino { get; set; }
        public int PertOrdem { get; set; }
        public int Duracao { get; set; }
        public int Es { get; set; }
        public int Ls { get; set; }
        public int Ef { get; set; }
        public int Lf { get; set; }
        public int S { get; set; }
        public bool Predecessor { get; set; }
        public Atividade[] Predecessores { get; set; }
        public Atividade[] Successores { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// Returns the first activity in list whose Sequencia equals id. First throws
        /// InvalidOperationException when none matches, so id must be present.
        /// </summary>
        public Atividade ChecaAtividade(Atividade[] list, int id, int i)
        {

            Atividade atv = list.First(a => a.Sequencia == id);
            Atividade att = list.First(a => a.Sequencia == id);
            return att;

        }

        /// <summary>
        /// Scans positions 1 to i-1, so index 0 is never checked and a return of 0 means not found.
        /// Example: with i=3 only list[1] and list[2] are compared. i must not exceed list.Length.
        /// </summary>
        public int GetIndex(Atividade[] list, Atividade aux, int i)
        {
            for (int a = 1; a < i; a++)
            {
                if (list[a].Sequencia == aux.Sequencia)
                {
                    return a;
                }
            }
            return 0;
        }

        /// <summary>
        /// Grows aux.Successores by one: it builds an array one slot longer, copies the old entries
        /// and puts activity last. For example, two successors become three, with activity at index
        /// 2. Duplicates are not checked. Returns aux itself, changed in place.
        /// </summary>
        public Atividade SetSuccessores(Atividade aux, Atividade activity)
        {
            if (aux.Successores != null)
            {
                Atividade teste = new Atividade();
                teste.Successores = new Atividade[aux.Successores.Length + 1];
                aux.Successores.CopyTo(teste.Successores, 0);
                teste.Successores[aux.Successores.Length] = activity;
                aux.Successores = teste.Successores;
            }
            else
            {
                aux.Successores = new Atividade[1];
                aux.Successores[0] = activity;
            }
            return aux;
        }

    }
}
