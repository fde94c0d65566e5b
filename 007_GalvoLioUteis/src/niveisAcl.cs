/*
 * Holds four flags for one screen: view, add, edit and delete. Constructors with fewer arguments
 * fill the rest by fixed rules, and the Ver setter clears the other three when view is turned off.
 */
namespace GalvoLio.Uteis
{
    public class niveisAcl
    {
        private bool _podeEditar;
        private bool _podeExcluir;
        private bool _podeIncluir;
        private bool _podeVer;

        public niveisAcl()
            : this(false, false, false, false)
        {
        }

        public niveisAcl(bool pVer)
            : this(pVer, false, false, false)
        {
        }

        /// <summary>
        /// The two- and three-argument forms always grant view, and the two-argument form leaves
        /// delete off.
        /// </summary>
        public niveisAcl(bool pIncluir, bool pEdit)
            : this(true, pIncluir, pEdit, false)
        {
        }

        public niveisAcl(bool pIncluir, bool pEdit, bool pDel)
            : this(true, pIncluir, pEdit, pDel)
        {
        }

        /// <summary>
        /// Stores the flags as given with no check, so add or edit can be on while view is off; the
        /// Ver setter clears them only when view is set to false.
        /// </summary>
        public niveisAcl(bool pVer, bool pIncluir, bool pEdit, bool pDel)
        {
            this._podeVer = pVer;
            this._podeIncluir = pIncluir;
            this._podeEditar = pEdit;
            this._podeExcluir = pDel;
        }

        public bool Editar
        {
            get
            {
                return this._podeEditar;
            }
            set
            {
                this._podeEditar = value;
            }
        }

        public bool Excluir
        {
            get
            {
                return this._podeExcluir;
            }
            set
            {
                this._podeExcluir = value;
            }
        }

        public bool Inserir
        {
            get
            {
                return this._podeIncluir;
            }
            set
            {
                this._podeIncluir = value;
            }
        }

        public bool Ver
        {
            get
            {
                return this._podeVer;
            }
            set
            {
                this._podeVer = value;
                // Turning view on leaves the other flags unchanged, and no other setter ever turns
                // view on.
                if (!this._podeVer)
                {
                    this._podeIncluir = false;
                    this._podeEditar = false;
                    this._podeExcluir = false;
                }
            }
        }
    }
}
