/*
 * Keeps one shared table of access levels per screen code and answers permission queries against
 * it. The static table is built when the type loads, with each listed code getting a niveisAcl
 * with every right off. GetACLsFromPerms turns a comma-separated text of code=letters pairs into
 * levels on a table the caller passes in. GetAcl and the four Pode methods read only the static
 * table, which Recursos exposes so callers can change its entries.
 */
namespace GalvoLio.Uteis
{
    using System;
    using System.Collections.Generic;

    public static class AccessControl
    {
        /// <summary>
        /// Filled once by the static initializer and never replaced; its entries change only
        /// through Recursos or the objects GetAcl returns.
        /// </summary>
        private static Dictionary<string, niveisAcl> _acls = getTodasACLs();

        /// <summary>
        /// Builds a new table on each call, so callers get separate instances; Add would throw if
        /// the array held a duplicate code.
        /// </summary>
        public static Dictionary<string, niveisAcl> getTodasACLs()
        {
            Dictionary<string, niveisAcl> dictionary = new Dictionary<string, niveisAcl>();
            string[] recursos = new string[] { "CD_MATERIAIS", 
                "CD_GRUPOMATERIAL", "CD_REQUISICAO", 
                "CD_ATENDREQUISICAO", "VD_MATERIALFORNEC", 
                "CD_ENTRADAESTOQUE", "CF_PERMISSOES", 
                "PN_PAINEL", "CD_INVENTARIO", 
                "CD_BUSCAREQUISICAO", "CD_TODASREQUISICAO", 
                "CD_EXTRATO", "CD_BORDERO", 
                "CD_LISTABORDERO", "CD_COMPARATIVO", 
                "CD_IMPORTARPROD" };
            for (int i = 0; i < recursos.Length; i++)
            {
                string recurso = recursos[i];
                dictionary.Add(recurso, new niveisAcl());
            }
            return dictionary;
        }

        /// <summary>
        /// Letters may appear anywhere and are case-sensitive: R view, C add, U edit, D delete;
        /// other characters are ignored, so "RU" gives view and edit only.
        /// </summary>
        private static niveisAcl GetNiveisFromString(string niv)
        {
            return new niveisAcl(niv.IndexOf('R') >= 0, niv.IndexOf('C') >= 0, niv.IndexOf('U') >= 0, niv.IndexOf('D') >= 0);
        }

        public static Dictionary<string, niveisAcl> GetACLsFromPerms(Dictionary<string, niveisAcl> baseAclList, string permList)
        {
            string[] partes;
            // Appending a space and trimming turns a null list into an empty string, since
            // concatenation treats null as empty.
            string permissoes = (permList + " ").Trim();
            string[] itens = permissoes.Split(new char[] { ',' });
            // Text without commas, including empty text, goes here: its code must already be in
            // the table, otherwise the method returns null; "" splits to one empty code and so
            // returns null.
            if (itens.Length == 1)
            {
                string[] unico = itens[0].Split(new char[] { '=' });
                if (baseAclList.ContainsKey(unico[0]))
                {
                    // A code with no '=' gets no rights.
                    baseAclList[unico[0]] = GetNiveisFromString(unico.Length > 1 ? unico[1] : string.Empty);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                for (int i = 0; i < itens.Length; i++)
                {
                    string item = itens[i];
                    partes = item.Split(new char[] { '=' });
                    if (partes.Length < 2)
                    {
                        continue;
                    }
                    // Unlike the single-pair branch, unknown codes are added instead of rejected.
                    // For example, "CD_MATERIAIS=RU,CD_BORDERO=R" sets view and edit, then view
                    // only. Spaces are not trimmed, so " CD_BORDERO" becomes a new key.
                    baseAclList[partes[0]] = GetNiveisFromString(partes[1]);
                }
            }
            return baseAclList;
        }

        /// <summary>
        /// Gives every listed code that already exists the same niveisAcl instance, so a later
        /// change to one entry shows on all of them; unknown codes are skipped.
        /// </summary>
        private static void bulkAclSet(string[] _ctls, niveisAcl nivAcl, ref Dictionary<string, niveisAcl> baseAclList)
        {
            for (int i = 0; i < _ctls.Length; i++)
            {
                string ctl = _ctls[i];
                if (baseAclList.ContainsKey(ctl))
                {
                    baseAclList[ctl] = nivAcl;
                }
            }
        }

        public static niveisAcl GetAcl(string ctl)
        {
            // Throws KeyNotFoundException for an unknown code, while the Pode methods return false
            // for one.
            return _acls[ctl];
        }

        public static bool PodeDeletar(string ctl)
        {
            return (_acls.ContainsKey(ctl) && _acls[ctl].Excluir);
        }

        public static bool PodeEditar(string ctl)
        {
            return (_acls.ContainsKey(ctl) && _acls[ctl].Editar);
        }

        public static bool PodeIncluir(string ctl)
        {
            return (_acls.ContainsKey(ctl) && _acls[ctl].Inserir);
        }

        public static bool PodeVer(string ctl)
        {
            return (_acls.ContainsKey(ctl) && _acls[ctl].Ver);
        }

        /// <summary>
        /// Returns the live static table, not a copy, so changes made through it alter what the
        /// Pode methods answer.
        /// </summary>
        public static Dictionary<string, niveisAcl> Recursos
        {
            get
            {
                return _acls;
            }
        }
    }
}
