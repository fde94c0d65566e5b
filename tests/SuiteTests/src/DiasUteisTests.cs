/*
 * Checks the working-day arithmetic of MetodosAuxiliares against a single yearly holiday on a
 * fixed calendar. DiasUteisLorravexGE counts working days in a range, and
 * CalculaDataPorQuantidaDias finds the day on which a run of working days ends. Which days count
 * is decided by a ConfiguracaoDiasUteisLorravexGe, here used with its default values or with one
 * flag set.
 */
using System;
using System.Collections.Generic;
using Entities;
using Uteis;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// The working-day rules of Uteis.MetodosAuxiliares that the PERT schedule rests on.
    /// </summary>
    public class DiasUteisTests
    {
        /// <summary>
        /// A holiday is given by day and month only, so it applies in the year being tested; in
        /// this week the 21st falls on a Wednesday.
        /// </summary>
        private static readonly List<Feriados> Tiradentes = new List<Feriados> { new Feriados { Dia = 21, Mes = 4 } };

        [Fact]
        public void DiasUteis_skips_weekends_and_subtracts_holidays_only_when_configured()
        {
            // A Monday and the Friday of the following week: 10 weekdays, one Saturday, and the
            // holiday on the Wednesday between them.
            DateTime segunda = new DateTime(2027, 4, 19), sextaSeguinte = new DateTime(2027, 4, 30);
            // With the default configuration the holiday still counts as a working day, giving 10.
            Assert.Equal(10, MetodosAuxiliares.DiasUteisLorravexGE(segunda, sextaSeguinte, Tiradentes, new ConfiguracaoDiasUteisLorravexGe()));
            // Feriado = true takes the Wednesday holiday out of the count: 10 - 1 = 9.
            Assert.Equal(9, MetodosAuxiliares.DiasUteisLorravexGE(segunda, sextaSeguinte, Tiradentes, new ConfiguracaoDiasUteisLorravexGe { Feriado = true }));
            // Sabado = true adds the one Saturday in the range: 10 + 1 = 11.
            Assert.Equal(11, MetodosAuxiliares.DiasUteisLorravexGE(segunda, sextaSeguinte, Tiradentes, new ConfiguracaoDiasUteisLorravexGe { Sabado = true }));
            // A start later than the end gives 0.
            Assert.Equal(0, MetodosAuxiliares.DiasUteisLorravexGE(sextaSeguinte, segunda, Tiradentes, new ConfiguracaoDiasUteisLorravexGe()));
        }

        [Fact]
        public void CalculaDataPorQuantidaDias_counts_the_start_and_jumps_days_off()
        {
            ConfiguracaoDiasUteisLorravexGe semFimDeSemana = new ConfiguracaoDiasUteisLorravexGe();
            // From a Friday, 3 days counting the start are Friday, Monday and Tuesday; the weekend
            // is skipped.
            Assert.Equal(new DateTime(2027, 4, 27), MetodosAuxiliares.CalculaDataPorQuantidaDias(new DateTime(2027, 4, 23), 3, true, Tiradentes, semFimDeSemana));
            // A holiday start that is not worked moves to the next day before counting.
            Assert.Equal(new DateTime(2027, 4, 23), MetodosAuxiliares.CalculaDataPorQuantidaDias(new DateTime(2027, 4, 21), 2, true, Tiradentes, semFimDeSemana));
            // With the flag false the same count from the same Friday ends on Monday, one working
            // day sooner.
            Assert.Equal(new DateTime(2027, 4, 26), MetodosAuxiliares.CalculaDataPorQuantidaDias(new DateTime(2027, 4, 23), 3, false, Tiradentes, semFimDeSemana));
            // The "-" mode subtracts plain calendar days: two days before a Tuesday is the Sunday,
            // with no working-day adjustment.
            Assert.Equal(new DateTime(2027, 4, 18), MetodosAuxiliares.CalculaDataConformeConfigPredecessor(new DateTime(2027, 4, 20), "-", 2));
        }
    }
}
