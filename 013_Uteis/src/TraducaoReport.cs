/*
 * Supplies Portuguese text for the DevExpress report designer and preview by overriding
 * ReportLocalizer.GetLocalizedString, which the library calls with a ReportStringId when it needs
 * a caption, hint, menu entry or message. A single switch maps each listed id to a fixed string
 * literal. Every id that is not listed falls through to its enum name. The class keeps no state,
 * so each call depends only on the id passed in, and calls give the same answers in any order.
 */
using DevExpress.XtraReports.Localization;

namespace Uteis
{
    /// <summary>
    /// Tradução dos componentes do DevExpress
    /// </summary>
    public class TraducaoReport : ReportLocalizer
    {
        /// <summary>
        /// Retorna o valor do item a ser traduzido
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // Each case returns directly, so no case can fall into the next. To translate another
            // string, add a case for its id. A second case label for an id already listed will not
            // compile, so check the list first.
            switch (id)
            {
                // The save texts are spread over separate ids for menu items, verbs, dialog
                // captions, hints, ribbon buttons and the script editor. Changing the wording of
                // "Salvar" or "Salvar Como" therefore means editing every one of these cases, or
                // the designer will show mixed labels.
                case ReportStringId.XreFileMenu_Save:
                    return "Salvar";
                case ReportStringId.XreFileMenu_SaveAs:
                    return "Salvar Como";
                case ReportStringId.Verb_Save:
                    return "Salvar";
                case ReportStringId.Verb_SaveAs:
                    return "Salvar Como";
                case ReportStringId.UD_Capt_SaveFile:
                    return "Salvar";
                case ReportStringId.UD_Hint_SaveFile:
                    return "Salvar";
                case ReportStringId.RibbonXRDesign_SaveFile:
                    return "Salvar";
                case ReportStringId.RibbonXRDesign_STipTitle_SaveFile:
                    return "Salvar";
                case ReportStringId.UD_Capt_Save:
                    return "Salvar";
                case ReportStringId.ScriptEditor_Save:
                    return "Salvar";
                case ReportStringId.UD_Capt_SaveFileAs:
                    return "Salvar Como";
                case ReportStringId.UD_Hint_SaveFileAs:
                    return "Salvar Como";
                case ReportStringId.RibbonXRDesign_SaveFileAs:
                    return "Salvar Como";
                // The Web verb and the HTML view tab are separate ids but both return the same
                // label, "Web".
                case ReportStringId.Verb_Web:
                    return "Web";
                case ReportStringId.RepTabCtl_HtmlView:
                    return "Web";
                case ReportStringId.RepTabCtl_Preview:
                    return "Previa";
                case ReportStringId.RepTabCtl_Designer:
                    return "Designer";
                case ReportStringId.RepTabCtl_Scripts:
                    return "Roteiro";
                // This id, like CaptionLabel_Checked further down, returns an empty string instead
                // of reaching the default branch. As a result, it never yields its enum name.
                case ReportStringId.Msg_ShapeRotationToolTip:
                    return "";
                // This is the only full-sentence message in the table, phrased as a question
                // asking whether to save changes to the altered report.
                case ReportStringId.UD_Msg_ReportChanged:
                    return "Relatório foi alterado. Deseja salvar as mudanças?";
                case ReportStringId.Cmd_Paste:
                    return "Colar";
                case ReportStringId.Cmd_Delete:
                    return "Deletar";
                case ReportStringId.Cmd_Cut:
                    return "Recortar";
                case ReportStringId.Cmd_Copy:
                    return "Copiar";
                // The DevExpress terms Band and DetailReport are kept untranslated inside the
                // Portuguese text, here, in the unbound variant below and in the Svc_BandDesigner
                // caption.
                case ReportStringId.Cmd_InsertBand:
                    return "Inserir Band";
                case ReportStringId.Cmd_InsertDetailReport:
                    return "Inserir DetailReport";
                case ReportStringId.MenuCmd_Zoom:
                    return "Zoom";
                case ReportStringId.Cmd_InsertUnboundDetailReport:
                    return "Inserir Unbound DetailReports";
                case ReportStringId.MenuCmd_ZoomOut:
                    return "Dominuir Zoom";
                case ReportStringId.MenuCmd_ZoomIn:
                    return "Aumentar Zoom";
                case ReportStringId.Cmd_TopMargin:
                    return "Margem Superior";
                case ReportStringId.Cmd_ReportHeader:
                    return "Cabeçalho Relatório";
                case ReportStringId.Cmd_PageHeader:
                    return "Topo da página";
                case ReportStringId.Cmd_GroupHeader:
                    return "Grupo da página";
                case ReportStringId.Cmd_Detail:
                    return "Detalhe";
                case ReportStringId.Cmd_GroupFooter:
                    return "Rodapé do Grupo";
                case ReportStringId.Cmd_ReportFooter:
                    return "Rodapé do relatório";
                case ReportStringId.Cmd_PageFooter:
                    return "Rodapé da página";
                case ReportStringId.Cmd_BottomMargin:
                    return "Margem do fundo";
                case ReportStringId.Cmd_BandMoveUp:
                    return "Mover para cima";
                case ReportStringId.Cmd_BandMoveDown:
                    return "Mover para baixo";
                case ReportStringId.Cmd_ViewCode:
                    return "Visualizar código";
                case ReportStringId.Cmd_Properties:
                    return "Propriedades";
                case ReportStringId.Cmd_BringToFront:
                    return "Trazer para frente";
                case ReportStringId.Cmd_SendToBack:
                    return "Trazer para traz";
                case ReportStringId.Cmd_AlignToGrid:
                    return "Alinhar";
                case ReportStringId.Cmd_TableInsert:
                    return "Inserir Tabela";
                case ReportStringId.Cmd_TableInsertCell:
                    return "Inserir Celula";
                case ReportStringId.Cmd_TableInsertColumnToLeft:
                    return "Inserir Coluna a esquerda";
                case ReportStringId.Cmd_TableInsertColumnToRight:
                    return "Inserir Coluna a direita";
                case ReportStringId.Cmd_TableInsertRowAbove:
                    return "Inserir Linha acima";
                case ReportStringId.Cmd_TableInsertRowBelow:
                    return "Inserir Linha abaixo";
                case ReportStringId.Cmd_TableDelete:
                    return "Deletar Tabela";
                case ReportStringId.Cmd_TableDeleteCell:
                    return "Deletar Celula";
                case ReportStringId.Cmd_TableDeleteColumn:
                    return "Deletar Coluna";
                case ReportStringId.Cmd_TableDeleteRow:
                    return "Deletar Linha";
                // The designer dialog caption and the designer window caption are distinct ids,
                // but both return the same title "Designer Relatório".
                case ReportStringId.DlgCaption_Designer:
                    return "Designer Relatório";
                case ReportStringId.DlgCaption_ReportDesignerWindow:
                    return "Designer Relatório";
                case ReportStringId.Close:
                    return "Fechar";
                case ReportStringId.Form_Pointer:
                    return "Ponteiro";
                case ReportStringId.Form_TargetZoom:
                    return "Fator de Zoom";
                // The empty text here keeps the Checked caption from falling through to its enum
                // name "CaptionLabel_Checked".
                case ReportStringId.CaptionLabel_Checked:
                    return "";
                case ReportStringId.RpwApplicationCaption:
                    return "Assistente de Relatório";
                case ReportStringId.Svc_BandDesigner:
                    return "Editar Bands";
                // This category title returns the English word CHECK unchanged rather than a
                // Portuguese translation.
                case ReportStringId.CheckPropertyGridBrickCategoryTitle:
                    return "CHECK";
                case ReportStringId.FormItem_Pointer:
                    return "Ponteiro";
                // The subreport title, caption and hint are three ids that all share the one text
                // "Sub Relatório".
                case ReportStringId.UD_Title_Subreport:
                    return "Sub Relatório";
                case ReportStringId.UD_Capt_Subreport:
                    return "Sub Relatório";
                case ReportStringId.UD_Hint_Subreport:
                    return "Sub Relatório";
                // Any id without a case returns id.ToString(), which is the enum member name, or
                // its number if the value has no named member, rather than the base localizer's
                // own text. For example, an id spelled like the cases above, such as one starting
                // with Cmd_, comes back with its prefix and underscores intact.
                default:
                    return id.ToString();
            }
        }
    }
}
