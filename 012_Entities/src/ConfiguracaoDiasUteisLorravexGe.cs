/*
 * Holds three yes/no settings, one each for Saturday, Sunday and holidays.
 */
using System;

namespace Entities
{
    public class ConfiguracaoDiasUteisLorravexGe
    {
        public Boolean Sabado { get; set; }
        public Boolean Domingo { get; set; }
        public Boolean Feriado { get; set; }
    }
}
