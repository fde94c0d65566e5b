/*
 * Carries one named permission set as a string key, a display name and nine flags. All are plain
 * properties with no checks or change events.
 */
namespace Entities
{
    public class Permissoes
    {
        public string Permissao { set;  get;  }
        public string NomePerm { set; get; }
        public bool Ver { set; get; }
        public bool Editar { set; get; }
        public bool Incluir { set; get; }
        public bool Excluir { set; get; }
        public bool Gerenciar { set; get; }
        public bool Alterar { set; get; }
        public bool Emitir { set; get; }
        public bool TipoServ { set; get; }
        public bool TipoEvent { set; get; }

        public Permissoes()
        { }

        /// <summary>
        /// Arguments are assigned in declaration order. Nine of them are bool, so passing two of
        /// them in swapped order still compiles.
        /// </summary>
        public Permissoes(string _Permissao, string _NomePerm, bool _Ver, bool _Editar, bool _Incluir, bool _Excluir, bool _Gerenciar, bool _Alterar, bool _Emitir, bool _TipoServ, bool _TipoEvent)
        {
            Permissao = _Permissao;
            NomePerm = _NomePerm;
            Ver = _Ver;
            Editar = _Editar;
            Incluir = _Incluir;
            Excluir = _Excluir;
            Gerenciar = _Gerenciar;
            Alterar = _Alterar;
            Emitir = _Emitir;
            TipoServ = _TipoServ;
            TipoEvent = _TipoEvent;
        }
    }
}
