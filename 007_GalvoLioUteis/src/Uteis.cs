/*
 * Collects static helpers shared by the desktop forms, plus a nested report-preview localizer.
 * Public static fields hold session state for the whole process: user identity, a permission list,
 * and the server and database names that RetornaStringConnectionSqlGalvoLio records after reading
 * its INI file. The three connection-string builders all read their settings through GetIniValue,
 * which wraps the Win32 INI reader, and return an empty string when settings are missing. The
 * other helpers wrap MessageBox, format digit strings and month numbers as Brazilian text, hash or
 * letter-map strings, and build DataTables by reflection through GetCoreType. Traducao and
 * RetornaTraducaoMenuColunaGrid map English UI texts to Portuguese.
 */
using DevExpress.XtraPrinting.Localization;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GalvoLio.Uteis
{
    /// <summary>
    /// Static members are used without an instance. getSHA1, getSHA256Hash, CompletaString,
    /// DescriptografiaDados, MontaCriptografiaDados and Criptografa are instance methods, so
    /// callers need new Uteis() first. None of those instance methods reads or writes instance
    /// state, so any instance gives the same results.
    /// </summary>
    public class Uteis
    {
        /// <summary>
        /// Binds the Win32 INI reader. With no CharSet given, C# marshals strings as ANSI, so
        /// non-ASCII text in the INI passes through the system code page. The function fills the
        /// caller-sized StringBuilder and returns the number of characters copied, not counting the
        /// terminating null.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Static, so the whole process shares one value. No method in this class assigns it, so it
        /// stays false until some caller sets it.
        /// </summary>
        public static bool UsandoLorravexGE;
        /// <summary>
        /// gIdUsuario, gNomeUsuario and gLoginUsuario hold the signed-in user as plain statics with
        /// the defaults 0 and null. No method in this class writes them, so reading them before a
        /// caller assigns them gives those defaults.
        /// </summary>
        public static int gIdUsuario;
        public static string gNomeUsuario;
        public static string gLoginUsuario;
        /// <summary>
        /// gNomeBanco and gLocalServer are written only by RetornaStringConnectionSqlGalvoLio, and
        /// only when GalvoLio.ini exists. They take whatever was read, which is null for an absent
        /// or empty key. The CRM and GE builders leave both untouched.
        /// </summary>
        public static string gNomeBanco;
        public static string gLocalServer;
        /// <summary>
        /// Static int with the default 0, shared by the whole process like the user fields. Nothing
        /// in this class reads or writes it.
        /// </summary>
        public static int gIdPedido;

        /// <summary>
        /// Starts as an empty list, never null, so code can enumerate it before any permissions are
        /// loaded. The field is public and not readonly, so a caller may also swap in a new list,
        /// and every later reader then sees that instance.
        /// </summary>
        public static IList<USUARIO_ES> _listaPermissoesUserGlobal = new List<USUARIO_ES>();

        /// <summary>
        /// Defaults to false and, like the other statics, has one value for the whole process. No
        /// method here sets it.
        /// </summary>
        public static bool UsuarioSUPER;



        #region Traducao de textos dos grids e botões de reports ( padrão XtraReports)
        /// <summary>
        /// Subclasses the DevExpress preview localizer so that the print preview asks this class
        /// for each UI text by PreviewStringId. It takes effect only after an instance is installed
        /// as the active preview localizer. Until then the library's built-in English texts are
        /// shown.
        /// </summary>
        public class Traducao : PreviewLocalizer
        {
            /// <summary>
            /// Answers every id with a flat switch of fixed Portuguese literals, with no table and
            /// no call to the base class. Case order carries no meaning. Each id may appear only
            /// once, because C# rejects duplicate case labels. Any id without a case falls to the
            /// default branch at the end.
            /// </summary>
            public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
            {
                PreviewStringId v = id;
                switch (v)
                {
                    // Cases are not grouped strictly by prefix. Toolbar tooltips (TB_TTip_),
                    // status-bar texts (SB_), dialog buttons (Button_) and messages (Msg_) are
                    // interleaved, so search for the id when editing rather than relying on
                    // position.
                    case PreviewStringId.Button_Help:
                        return "Ajuda";
                    case PreviewStringId.TB_TTip_PageSetup:
                        return "Configuração de Página";
                    case PreviewStringId.MPForm_Lbl_Pages:
                        return "Páginas";
                    case PreviewStringId.SB_ZoomFactor:
                        return "Fator do Zoom:";
                    case PreviewStringId.TB_TTip_ZoomIn:
                        return "Mais Zoom";
                    case PreviewStringId.TB_TTip_FirstPage:
                        return "Primeira Página";
                    case PreviewStringId.TB_TTip_PreviousPage:
                        return "Página Anterior";
                    case PreviewStringId.TB_TTip_NextPage:
                        return "Próxima Página";
                    // Msg_ ids are message-box texts raised by the preview itself, such as this
                    // empty-document notice and the progress text while a document is being built.
                    case PreviewStringId.Msg_EmptyDocument:
                        return "O documento não contém páginas";
                    case PreviewStringId.Msg_CreatingDocument:
                        return "Criando o documento...";
                    case PreviewStringId.TB_TTip_MultiplePages:
                        return "Multiplas Páginas";
                    case PreviewStringId.Button_Apply:
                        return "Aplicar";
                    case PreviewStringId.TB_TTip_ZoomOut:
                        return "Menos Zoom";
                    case PreviewStringId.SB_CurrentPageNo:
                        return "Número da Página Corrente:";
                    case PreviewStringId.TB_TTip_Zoom:
                        return "Zoom";
                    case PreviewStringId.TB_TTip_PrintDirect:
                        return "Imprimir Direto";
                    case PreviewStringId.TB_TTip_Magnifier:
                        return "Lente de Aumento";
                    case PreviewStringId.TB_TTip_Print:
                        return "Imprimir";
                    case PreviewStringId.Button_Cancel:
                        return "Cancelar";
                    case PreviewStringId.TB_TTip_Close:
                        return "Fechar Pré-visualização";
                    case PreviewStringId.TB_TTip_Backgr:
                        return "Fundo";
                    case PreviewStringId.Msg_PageMarginsWarning:
                        return "Uma ou mais margens estão fora da área de impressão. Continua?";
                    case PreviewStringId.Button_Ok:
                        return "OK";
                    case PreviewStringId.SB_PageNone:
                        return "Nenhum";
                    // The printer-problem messages are kept as full sentences. The
                    // wrong-page-settings text asks a question, and the user answers it in the
                    // library's own prompt.
                    case PreviewStringId.Msg_UnavailableNetPrinter:
                        return "A impressora de rede está indisponível.";
                    case PreviewStringId.Msg_NeedPrinter:
                        return "Nenhuma impressora válida.";
                    case PreviewStringId.Msg_WrongPrinter:
                        return "O nome da impressora é inválido. Por favor cheque as configurações da impressora.";
                    case PreviewStringId.Msg_WrongPageSettings:
                        return "A impressora atual não suporta o tamanho do papel selecionado. Continua imprimindo da mesma forma?";
                    case PreviewStringId.Msg_CustomDrawWarning:
                        return "Aviso!";
                    case PreviewStringId.PreviewForm_Caption:
                        return "Pré-visualizar";
                    case PreviewStringId.TB_TTip_Customize:
                        return "Personalização";
                    // Margin_ texts label units and the four margin edits. Millimetres stay as the
                    // abbreviation "mm" while inches are spelled out.
                    case PreviewStringId.Margin_Inch:
                        return "Polegada";
                    case PreviewStringId.Margin_Millimeter:
                        return "mm";
                    case PreviewStringId.Margin_TopMargin:
                        return "Margem Superior";
                    case PreviewStringId.Margin_BottomMargin:
                        return "Margem Inferior";
                    case PreviewStringId.Margin_LeftMargin:
                        return " Margem Esquerda";
                    case PreviewStringId.Margin_RightMargin:
                        return "Margem Direita";
                    case PreviewStringId.ScrollingInfo_Page:
                        return "Página";
                    case PreviewStringId.Msg_WrongPrinting:
                        return "Um erro ocorreu durante a impressão deste documento.";
                    // The export-size messages point the user to another format or export mode.
                    // They carry no placeholders, so they can be reworded freely.
                    case PreviewStringId.Msg_BigFileToCreateJPEG:
                        return "O arquivo de saída está muito grande para criar um arquivo JPEG. Por favor tente escolha outro formato de imagem ou outro modo de exportação.";
                    case PreviewStringId.Msg_SheetNameIncorrect:
                        return "O nome é muito longo. Tente um nome mais curto.";
                    // {0} is a composite-format placeholder that the library fills, here with the
                    // page number that was asked for. Any translated text with braces must keep
                    // the same placeholder indexes. An unmatched single brace would make
                    // string.Format throw FormatException.
                    case PreviewStringId.Msg_GoToNonExistentPage:
                        return "Não existe uma página numerada {0} deste documento.";
                    case PreviewStringId.Msg_FileDosntContainValidXml:
                        return "O arquivo especificado não contém dados XML válidos para o formato PRNX format. A carga foi paralizada.";
                    case PreviewStringId.Msg_FileDosntHavePrnxExtention:
                        return "O arquivo especificado não apresenta a extensão PRNX. Deseja prosseguir assim mesmo?";
                    case PreviewStringId.Msg_NoDifferentFilesInStream:
                        return "Um documento não pode ser exportado para uma stream no modo DifferentFiles. Use o modo SingleFile ou SingleFilePageByPage.";
                    case PreviewStringId.Msg_BigBitmapToCreate:
                        return "O arquivo de saída é muito grande. Por favor tente reduzir a resolução da imagem ou escolha outro modo de exportação.";
                    // ScalePopup_ texts label the scale popup: "adjust to" a percentage or "fit
                    // to" a number of pages wide. The percentage and page count come from the
                    // popup's own editors, not from this text.
                    case PreviewStringId.ScalePopup_AdjustTo:
                        return "Ajustar para:";
                    case PreviewStringId.ScalePopup_FitTo:
                        return "Caber em";
                    case PreviewStringId.ScalePopup_PagesWide:
                        return "páginas de largura";
                    case PreviewStringId.ExportOption_PdfPageRange:
                        return "Faixa de páginas:";
                    case PreviewStringId.TB_TTip_EditPageHF:
                        return "Cabeçalho e Rodapé";
                    case PreviewStringId.TB_TTip_LastPage:
                        return "Última Página";
                    // Takes two arguments, the current page and the page count. For page 3 of a
                    // 10-page document the status bar reads "3 de 10". The order of {0} and {1}
                    // must match the library's arguments.
                    case PreviewStringId.SB_PageOfPages:
                        return "{0} de {1}";
                    case PreviewStringId.TB_TTip_HandTool:
                        return "Ferramenta de Mão";
                    case PreviewStringId.TB_TTip_Export:
                        return "Exportar Documento...";
                    case PreviewStringId.TB_TTip_Send:
                        return "Enviar E-mail...";
                    case PreviewStringId.TB_TTip_Map:
                        return "Mapa do Documento";
                    case PreviewStringId.TB_TTip_Search:
                        return "Procurar";
                    case PreviewStringId.TB_TTip_Watermark:
                        return "Marca d'Água";
                    // MenuItem_ ids name the classic menu bar. By the Windows convention, entries
                    // that end in "..." open a dialog.
                    case PreviewStringId.MenuItem_File:
                        return "Arquivo";
                    case PreviewStringId.MenuItem_View:
                        return "Ver";
                    case PreviewStringId.MenuItem_Background:
                        return "Fundo";
                    case PreviewStringId.MenuItem_PageSetup:
                        return "Setup da Página...";
                    case PreviewStringId.MenuItem_Print:
                        return "Imprimir...";
                    case PreviewStringId.MenuItem_PrintDirect:
                        return "Imprimir";
                    case PreviewStringId.MenuItem_Export:
                        return "Exportar Para";
                    case PreviewStringId.MenuItem_Send:
                        return "Enviar Como";
                    case PreviewStringId.MenuItem_Exit:
                        return "Saída";
                    case PreviewStringId.MenuItem_ViewToolbar:
                        return "Barra de Ferramentas";
                    case PreviewStringId.MenuItem_ViewStatusbar:
                        return "Barra de Status";
                    case PreviewStringId.MenuItem_ViewContinuous:
                        return "Contínuo";
                    case PreviewStringId.MenuItem_ViewFacing:
                        return "Revestimento";
                    case PreviewStringId.MenuItem_BackgrColor:
                        return "Cor...";
                    case PreviewStringId.MenuItem_Watermark:
                        return "Marca d'Água...";
                    // The "Exportar Para" and "Enviar Como" submenus use these document-type
                    // names, one per output format.
                    case PreviewStringId.MenuItem_PdfDocument:
                        return "Documento PDF";
                    case PreviewStringId.MenuItem_TxtDocument:
                        return "Documento de Texto";
                    case PreviewStringId.MenuItem_CsvDocument:
                        return "Documento CSV";
                    case PreviewStringId.MenuItem_MhtDocument:
                        return "Documento MHT";
                    case PreviewStringId.MenuItem_XlsDocument:
                        return "Documento Excel";
                    case PreviewStringId.MenuItem_RtfDocument:
                        return "Documento Rich Text";
                    case PreviewStringId.MenuItem_HtmDocument:
                        return "Documento HTML";
                    case PreviewStringId.MenuItem_GraphicDocument:
                        return "Documento Gráfico";
                    // The zoom menu presets (page width, text width, whole page, two pages) appear
                    // here as labels only. The zoom logic belongs to the library.
                    case PreviewStringId.MenuItem_ZoomPageWidth:
                        return "Largura da Página";
                    case PreviewStringId.MenuItem_ZoomTextWidth:
                        return "Largura do Texto";
                    case PreviewStringId.MenuItem_ZoomWholePage:
                        return "Página Inteira";
                    case PreviewStringId.MenuItem_ZoomTwoPages:
                        return "Duas Páginas";
                    case PreviewStringId.MenuItem_PageLayout:
                        return "Layout da Página";
                    // SaveDlg_Filter ids return only the description part of a save-dialog filter,
                    // with no '|' or wildcard. OpenFileDialog_Filter, further down, is by contrast
                    // a complete filter string.
                    case PreviewStringId.SaveDlg_FilterPdf:
                        return "Documento PDF";
                    case PreviewStringId.SaveDlg_FilterTxt:
                        return "Documento de Texto";
                    case PreviewStringId.SaveDlg_FilterCsv:
                        return "Documento CSV";
                    case PreviewStringId.SaveDlg_FilterMht:
                        return "Documento MHT";
                    case PreviewStringId.SaveDlg_FilterXls:
                        return "Documento de Excel";
                    case PreviewStringId.SaveDlg_FilterRtf:
                        return "Documento Rich Text";
                    case PreviewStringId.SaveDlg_FilterHtm:
                        return "Documento HTML";
                    case PreviewStringId.SaveDlg_FilterBmp:
                        return "Formato Bitmap BMP";
                    case PreviewStringId.SaveDlg_FilterGif:
                        return "Formato GIF";
                    case PreviewStringId.SaveDlg_FilterJpeg:
                        return "Formato JPEG";
                    case PreviewStringId.SaveDlg_FilterPng:
                        return "Formato PNG";
                    case PreviewStringId.SaveDlg_FilterTiff:
                        return "Formato TIFF";
                    case PreviewStringId.SaveDlg_FilterEmf:
                        return "EMF Avançado Metarquivo Windows ";
                    case PreviewStringId.SaveDlg_FilterWmf:
                        return "WMF Metarquivo Windows";
                    case PreviewStringId.SaveDlg_Title:
                        return "Salvar Como";
                    case PreviewStringId.EMail_From:
                        return "De";
                    case PreviewStringId.Msg_IncorrectPageRange:
                        return "Este não é uma intervalo válido de páginas";
                    // WMForm_ texts label the watermark dialog: image fit modes (encaixa, estica,
                    // corta), text direction, vertical and horizontal alignment, and the preset
                    // words that follow.
                    case PreviewStringId.WMForm_ImageZoom:
                        return "Encaixa";
                    case PreviewStringId.WMForm_Direction_Horizontal:
                        return "Horizontal";
                    case PreviewStringId.WMForm_Direction_Vertical:
                        return "Vertical";
                    case PreviewStringId.WMForm_Direction_BackwardDiagonal:
                        return "Diagonal Invertida";
                    case PreviewStringId.WMForm_Direction_ForwardDiagonal:
                        return "Diagonal à Frente";
                    case PreviewStringId.WMForm_VertAlign_Bottom:
                        return "Abaixo";
                    case PreviewStringId.WMForm_VertAlign_Middle:
                        return "Meio";
                    case PreviewStringId.WMForm_VertAlign_Top:
                        return "Topo";
                    case PreviewStringId.WMForm_HorzAlign_Left:
                        return "Esquerda";
                    case PreviewStringId.WMForm_HorzAlign_Center:
                        return "Centro";
                    case PreviewStringId.WMForm_HorzAlign_Right:
                        return "Direita";
                    case PreviewStringId.WMForm_PictureDlg_Title:
                        return "Selecione a Imagem";
                    case PreviewStringId.WMForm_ImageStretch:
                        return "Estica";
                    case PreviewStringId.WMForm_ImageClip:
                        return "Corta";
                    // The WMForm_Watermark_ values are the preset watermark words offered in that
                    // dialog, written in capitals.
                    case PreviewStringId.WMForm_Watermark_Asap:
                        return "O QUANTO ANTES";
                    case PreviewStringId.WMForm_Watermark_Confidential:
                        return "CONFIDENCIAL";
                    case PreviewStringId.WMForm_Watermark_Copy:
                        return "COPIA";
                    case PreviewStringId.WMForm_Watermark_DoNotCopy:
                        return "NÃO COPIE";
                    case PreviewStringId.WMForm_Watermark_Draft:
                        return "RASCUNHO";
                    case PreviewStringId.WMForm_Watermark_Evaluation:
                        return "AVALIAÇÃO";
                    case PreviewStringId.WMForm_Watermark_Original:
                        return "ORIGINAL";
                    case PreviewStringId.WMForm_Watermark_Personal:
                        return "PESSOAL";
                    case PreviewStringId.WMForm_Watermark_Sample:
                        return "EXEMPLO";
                    case PreviewStringId.WMForm_Watermark_TopSecret:
                        return "ULTRA SECRETO";
                    case PreviewStringId.WMForm_Watermark_Urgent:
                        return "URGENTE";
                    // These two font messages belong to the watermark text settings: one rejects a
                    // zero or negative size and one flags a font that is not installed.
                    case PreviewStringId.Msg_FontSizeTooSmall:
                        return "O tamanho da fonte não pode ser zero ou um número negativo";
                    case PreviewStringId.Msg_NotSupportedFont:
                        return "Esta fonte não está instalada ainda.";
                    // WMForm_ZOrderRgrItem_ and WMForm_PageRangeRgrItem_ label radio-group items:
                    // whether the watermark is drawn in front of or behind the content, and
                    // whether it goes on all pages or on a listed range.
                    case PreviewStringId.WMForm_ZOrderRgrItem_InFront:
                        return "Na Frente";
                    case PreviewStringId.WMForm_ZOrderRgrItem_Behind:
                        return "Atrás";
                    case PreviewStringId.WMForm_PageRangeRgrItem_All:
                        return "Tudo";
                    case PreviewStringId.WMForm_PageRangeRgrItem_Pages:
                        return "Páginas:";
                    case PreviewStringId.PageInfo_PageNumber:
                        return "[Pág. #]";
                    case PreviewStringId.PageInfo_PageNumberOfTotal:
                        return "[Página # de #]";
                    case PreviewStringId.PageInfo_PageDate:
                        return "[Data de Impressão]";
                    case PreviewStringId.PageInfo_PageTime:
                        return "[Horário de Impressão]";
                    case PreviewStringId.PageInfo_PageUserName:
                        return "[Usuário]";
                    case PreviewStringId.BarText_Toolbar:
                        return "Barra de Ferramentas";
                    case PreviewStringId.BarText_MainMenu:
                        return "Menu Principal";
                    case PreviewStringId.BarText_StatusBar:
                        return "Barra de Status";
                    // {0} and {1} receive the lower and upper bounds of the accepted zoom range,
                    // in that order.
                    case PreviewStringId.Msg_IncorrectZoomFactor:
                        return "Este número deve ser entre {0} e {1}.";
                    case PreviewStringId.Msg_InvalidMeasurement:
                        return "Esta não é uma medida válida";
                    // {0} receives the file name, both here and in the read-only message that
                    // follows.
                    case PreviewStringId.Msg_CannotAccessFile:
                        return "O processo não consegue acessar o arquivo {0} porque ele esta sendo usado por outro processo.";
                    case PreviewStringId.Msg_FileReadOnly:
                        return "Arquivo {0}está configurado para somente leitura, favor tentar novamente com um nome de arquivo diferente.";
                    case PreviewStringId.Msg_OpenFileQuestion:
                        return "Você quer abrir este arquivo?";
                    // The scale group caption and the "% tamanho normal" suffix sit beside a
                    // numeric percentage editor.
                    case PreviewStringId.ScalePopup_GroupText:
                        return "Escala";
                    case PreviewStringId.ScalePopup_NormalSize:
                        return "% tamanho normal";
                    case PreviewStringId.TB_TTip_Scale:
                        return "Escala";
                    // ExportOption_ ids label controls in the per-format export-options dialogs.
                    // Several share identical text, such as each format's page-range or
                    // export-mode label, and each still needs its own case because the switch
                    // matches ids, not texts.
                    case PreviewStringId.ExportOption_RtfExportMode:
                        return "Modo de Exportação:";
                    case PreviewStringId.ExportOption_RtfExportMode_SingleFile:
                        return "Arquivo Único";
                    case PreviewStringId.ExportOption_RtfExportMode_SingleFilePageByPage:
                        return "Arquivo Único página-a-página";
                    case PreviewStringId.ExportOption_RtfPageRange:
                        return "Faixa de páginas:";
                    case PreviewStringId.ExportOption_RtfExportWatermarks:
                        return "Exporta marcas d'água";
                    // The PDF options cover compression, the print dialog shown on open, fonts
                    // kept out of embedding, the image-quality scale from Menor to Mais Alta, and
                    // the document metadata fields.
                    case PreviewStringId.ExportOption_PdfCompressed:
                        return "Comprimido";
                    case PreviewStringId.ExportOption_PdfShowPrintDialogOnOpen:
                        return "Mostra caixa de impressão ao abrir";
                    case PreviewStringId.ExportOption_PdfNeverEmbeddedFonts:
                        return "Não incluir estas fontes:";
                    case PreviewStringId.ExportOption_PdfImageQuality:
                        return "Qualidade das imagens:";
                    case PreviewStringId.ExportOption_PdfImageQuality_Lowest:
                        return "Menor";
                    case PreviewStringId.ExportOption_PdfImageQuality_Low:
                        return "Baixa";
                    case PreviewStringId.ExportOption_PdfImageQuality_Medium:
                        return "Média";
                    case PreviewStringId.ExportOption_PdfImageQuality_High:
                        return "Alta";
                    case PreviewStringId.ExportOption_PdfImageQuality_Highest:
                        return "Mais Alta";
                    case PreviewStringId.ExportOption_PdfDocumentAuthor:
                        return "Autor:";
                    case PreviewStringId.ExportOption_PdfDocumentApplication:
                        return "Aplicação:";
                    case PreviewStringId.ExportOption_PdfDocumentTitle:
                        return "Título:";
                    case PreviewStringId.ExportOption_PdfDocumentSubject:
                        return "Assunto:";
                    case PreviewStringId.ExportOption_PdfDocumentKeywords:
                        return "Palavras Chave:";
                    // The HTML options repeat the single-file, page-by-page and different-files
                    // modes that the RTF, image, XLS and XLSX dialogs also use, each under its own
                    // id.
                    case PreviewStringId.ExportOption_HtmlExportMode:
                        return "Modo de Exportação:";
                    case PreviewStringId.ExportOption_HtmlExportMode_SingleFile:
                        return "Arquivo Único";
                    case PreviewStringId.ExportOption_HtmlExportMode_SingleFilePageByPage:
                        return "Arquivo Único página-a-página";
                    case PreviewStringId.ExportOption_HtmlExportMode_DifferentFiles:
                        return "Arquivos diferentes";
                    case PreviewStringId.ExportOption_HtmlCharacterSet:
                        return "Conjunto de Caracteres:";
                    case PreviewStringId.ExportOption_HtmlTitle:
                        return "Título:";
                    case PreviewStringId.ExportOption_HtmlRemoveSecondarySymbols:
                        return "Remove retorno de carro";
                    case PreviewStringId.ExportOption_HtmlPageRange:
                        return "Faixa de Páginas:";
                    case PreviewStringId.ExportOption_HtmlPageBorderWidth:
                        return "Largura da Borda de página:";
                    case PreviewStringId.ExportOption_HtmlPageBorderColor:
                        return "Cor da Borda de página:";
                    case PreviewStringId.ExportOption_TextSeparator:
                        return "Separador de Texto:";
                    case PreviewStringId.ExportOption_TextEncoding:
                        return "Codificação:";
                    // The XLS options: grid lines and native value formatting are checkboxes, so
                    // each text is phrased as an action to switch on.
                    case PreviewStringId.ExportOption_XlsShowGridLines:
                        return "Mostra linhas de grade";
                    case PreviewStringId.ExportOption_XlsUseNativeFormat:
                        return "Exporta valores usando o seu formato";
                    case PreviewStringId.ExportOption_ImageExportMode:
                        return "Modo de Exportação:";
                    case PreviewStringId.ExportOption_ImageExportMode_SingleFile:
                        return "Arquivo Único";
                    case PreviewStringId.ExportOption_ImageExportMode_SingleFilePageByPage:
                        return "Arquivo Único página-a-página";
                    case PreviewStringId.ExportOption_ImageExportMode_DifferentFiles:
                        return "Arquivos diferentes";
                    case PreviewStringId.ExportOption_ImagePageRange:
                        return "Faixa de Páginas:";
                    case PreviewStringId.ExportOption_ImagePageBorderWidth:
                        return "Largura da Borda de página:";
                    case PreviewStringId.ExportOption_ImagePageBorderColor:
                        return "Cor da Borda de página:";
                    case PreviewStringId.ExportOption_ImageResolution:
                        return "Resolução (dpi):";
                    case PreviewStringId.ExportOption_ImageFormat:
                        return "Formato de Imagem:";
                    // Title of the folder picker shown when an export writes several files into a
                    // directory.
                    case PreviewStringId.FolderBrowseDlg_ExportDirectory:
                        return "Selecione uma pasta para salvar o documento exportado:";
                    // ExportOptionsForm_Caption ids are the window titles of each format's
                    // export-options dialog. Each names the format in capitals so the user can
                    // tell which options they are editing.
                    case PreviewStringId.ExportOptionsForm_CaptionPdf:
                        return "Opções de Exportação PDF";
                    case PreviewStringId.ExportOptionsForm_CaptionXls:
                        return "Opções de Exportação XLS";
                    case PreviewStringId.ExportOptionsForm_CaptionTxt:
                        return "Opções de Exportação de Texto";
                    case PreviewStringId.ExportOptionsForm_CaptionCsv:
                        return "Opções de Exportação CSV";
                    case PreviewStringId.ExportOptionsForm_CaptionImage:
                        return "Opções de Exportação de Imagem";
                    case PreviewStringId.ExportOptionsForm_CaptionHtml:
                        return "Opções de Exportação HTML";
                    case PreviewStringId.ExportOptionsForm_CaptionMht:
                        return "Opções de Exportação MHT";
                    case PreviewStringId.ExportOptionsForm_CaptionRtf:
                        return "Opções de Exportação RTF";
                    // Keeps {0} to {3} for the top, bottom, left and right margins, in the order
                    // the labels give. The \t escapes are literal tab characters that space out
                    // the gallery description. Dropping a placeholder would drop that margin from
                    // the text.
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMargins_Description:
                        return "Topo:\t\t{0}\t\tBaixo:\t\t{1} Esquerda:\t\t {2}\t\tDireita:\t\t {3}";
                    // The paper-size description joins its two dimensions, {0} and {1}, with " x
                    // ".
                    case PreviewStringId.RibbonPreview_GalleryItem_PaperSize_Description:
                        return "{0} x {1}";
                    // RibbonPreview_PageGroup_ ids are the ribbon group headers that the buttons
                    // below are arranged under.
                    case PreviewStringId.RibbonPreview_PageGroup_Print:
                        return "Imprimir";
                    case PreviewStringId.RibbonPreview_PageGroup_PageSetup:
                        return "Configuração de Página";
                    case PreviewStringId.RibbonPreview_PageGroup_Navigation:
                        return "Navegação";
                    case PreviewStringId.RibbonPreview_PageGroup_Zoom:
                        return "Zoom";
                    case PreviewStringId.RibbonPreview_PageGroup_Background:
                        return "Fundo de Página";
                    case PreviewStringId.RibbonPreview_PageGroup_Export:
                        return "Exportar";
                    // RibbonPreview_*_Caption ids are ribbon button captions. The matching
                    // *_STipTitle and *_STipContent further down are the title and body of each
                    // button's super tooltip, so a renamed caption usually calls for checking both
                    // tooltip cases too.
                    case PreviewStringId.RibbonPreview_DocumentMap_Caption:
                        return "Marcadores";
                    case PreviewStringId.RibbonPreview_Find_Caption:
                        return "Procurar";
                    case PreviewStringId.RibbonPreview_Pointer_Caption:
                        return "Ponteiro";
                    case PreviewStringId.RibbonPreview_HandTool_Caption:
                        return "Ferramenta de Arraste";
                    case PreviewStringId.RibbonPreview_Customize_Caption:
                        return "Opções";
                    case PreviewStringId.RibbonPreview_Print_Caption:
                        return "Imprimir";
                    case PreviewStringId.RibbonPreview_PrintDirect_Caption:
                        return "Impressão Rápida";
                    case PreviewStringId.RibbonPreview_PageSetup_Caption:
                        return "Margens Personalizadas...";
                    case PreviewStringId.RibbonPreview_EditPageHF_Caption:
                        return "Cabeçalho/Rodapé";
                    case PreviewStringId.RibbonPreview_Magnifier_Caption:
                        return "Lente de Aumento";
                    case PreviewStringId.RibbonPreview_ZoomOut_Caption:
                        return "Afastar Visualização";
                    case PreviewStringId.RibbonPreview_ZoomIn_Caption:
                        return "Aproximar Visualização";
                    case PreviewStringId.RibbonPreview_ShowFirstPage_Caption:
                        return "Primeira Página";
                    case PreviewStringId.RibbonPreview_ShowPrevPage_Caption:
                        return "Página Anterior";
                    case PreviewStringId.RibbonPreview_ShowNextPage_Caption:
                        return "Próxima Página";
                    case PreviewStringId.RibbonPreview_ShowLastPage_Caption:
                        return "Última Página";
                    case PreviewStringId.RibbonPreview_MultiplePages_Caption:
                        return "Muitas Páginas";
                    case PreviewStringId.RibbonPreview_FillBackground_Caption:
                        return "Cor da Página";
                    case PreviewStringId.RibbonPreview_Watermark_Caption:
                        return "Marca d'Água";
                    case PreviewStringId.RibbonPreview_ExportFile_Caption:
                        return "Exportar Para";
                    // The Send captions mirror the Export ones. Their tooltip texts further down
                    // say they attach the exported file to an e-mail instead of saving it.
                    case PreviewStringId.RibbonPreview_SendFile_Caption:
                        return "E-Mail Como";
                    case PreviewStringId.RibbonPreview_ClosePreview_Caption:
                        return "Fechar Visualização de Impressão";
                    case PreviewStringId.RibbonPreview_Scale_Caption:
                        return "Escala";
                    case PreviewStringId.RibbonPreview_PageOrientation_Caption:
                        return "Orientação";
                    case PreviewStringId.RibbonPreview_PaperSize_Caption:
                        return "Tamanho";
                    case PreviewStringId.RibbonPreview_PageMargins_Caption:
                        return "Margens";
                    case PreviewStringId.RibbonPreview_Zoom_Caption:
                        return "Zoom";
                    case PreviewStringId.RibbonPreview_DocumentMap_STipTitle:
                        return "Mapa do Documento";
                    case PreviewStringId.RibbonPreview_Find_STipTitle:
                        return "Procurar";
                    case PreviewStringId.RibbonPreview_Pointer_STipTitle:
                        return "Ponteiro do Mouse";
                    case PreviewStringId.RibbonPreview_HandTool_STipTitle:
                        return "Ferramenta de Arraste";
                    case PreviewStringId.RibbonPreview_Customize_STipTitle:
                        return "Opções";
                    // Key combinations in parentheses are only text. Editing them here does not
                    // change the keys the preview responds to.
                    case PreviewStringId.RibbonPreview_Print_STipTitle:
                        return "Imprimir (Ctrl+P)";
                    case PreviewStringId.RibbonPreview_PrintDirect_STipTitle:
                        return "Impressão Rápida";
                    case PreviewStringId.RibbonPreview_PageSetup_STipTitle:
                        return "Configuração de Páginas";
                    case PreviewStringId.RibbonPreview_EditPageHF_STipTitle:
                        return "Cabeçalho e Rodapé";
                    case PreviewStringId.RibbonPreview_Magnifier_STipTitle:
                        return "Lente de Aumento";
                    case PreviewStringId.RibbonPreview_ZoomOut_STipTitle:
                        return "Afastar Visualização";
                    case PreviewStringId.RibbonPreview_ZoomIn_STipTitle:
                        return "Aproximar Visualização";
                    case PreviewStringId.RibbonPreview_ShowFirstPage_STipTitle:
                        return "Primeira Página (Ctrl+Home)";
                    case PreviewStringId.RibbonPreview_ShowPrevPage_STipTitle:
                        return "Página Anterior (PageUp)";
                    case PreviewStringId.RibbonPreview_ShowNextPage_STipTitle:
                        return "Próxima Página (PageDown)";
                    case PreviewStringId.RibbonPreview_ShowLastPage_STipTitle:
                        return "Última Página(Ctrl+End)";
                    case PreviewStringId.RibbonPreview_MultiplePages_STipTitle:
                        return "Visualizar Muitas Páginas";
                    case PreviewStringId.RibbonPreview_FillBackground_STipTitle:
                        return "Cor de Fundo";
                    case PreviewStringId.RibbonPreview_Watermark_STipTitle:
                        return "Marca d'Água";
                    case PreviewStringId.RibbonPreview_ExportFile_STipTitle:
                        return "Exportar Para...";
                    case PreviewStringId.RibbonPreview_SendFile_STipTitle:
                        return "E-Mail Como...";
                    case PreviewStringId.RibbonPreview_ClosePreview_STipTitle:
                        return "Fechar Visualização de Impressão";
                    case PreviewStringId.RibbonPreview_Scale_STipTitle:
                        return "Escala";
                    case PreviewStringId.RibbonPreview_PageOrientation_STipTitle:
                        return "Orientação de Página";
                    case PreviewStringId.RibbonPreview_PaperSize_STipTitle:
                        return "Tamanho de Página";
                    case PreviewStringId.RibbonPreview_PageMargins_STipTitle:
                        return "Margens de Página";
                    case PreviewStringId.RibbonPreview_Zoom_STipTitle:
                        return "Zoom";
                    case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipTitle:
                        return "Configuração de página";
                    // The STipContent ids give the longer body text under each tooltip title. They
                    // are plain sentences with no placeholders.
                    case PreviewStringId.RibbonPreview_DocumentMap_STipContent:
                        return "Abre o Mapa do Documento, que permite navegar pela vista estrutural do documento.";
                    case PreviewStringId.RibbonPreview_Find_STipContent:
                        return "Mostra a caixa de diálogo de Pesquisa, para procurar texto no documento.";
                    case PreviewStringId.RibbonPreview_Pointer_STipContent:
                        return "Mostra o ponteiro do mouse.";
                    case PreviewStringId.RibbonPreview_HandTool_STipContent:
                        return "Seleciona a Ferramenta Mão para rolar manualmente entre as páginas.";
                    case PreviewStringId.RibbonPreview_Customize_STipContent:
                        return "Abre a caixa de diálogo do Editor do Componente de Impressão, que permite alterar as opções de impressão.";
                    case PreviewStringId.RibbonPreview_Print_STipContent:
                        return "Seleciona uma impressora, número de cópias, e outras opções, antes de imprimir.";
                    case PreviewStringId.RibbonPreview_PrintDirect_STipContent:
                        return "Envia o documento diretamente à impressora padrão sem fazer alterações.";
                    case PreviewStringId.RibbonPreview_PageSetup_STipContent:
                        return "Mostra a caixa de diálogo de Configuração de Páginas.";
                    case PreviewStringId.RibbonPreview_EditPageHF_STipContent:
                        return "Edita o cabeçalho e rodapé do documento.";
                    case PreviewStringId.RibbonPreview_Magnifier_STipContent:
                        return "Seleciona a Lente de Aumento. Clicando uma vez no documento efetua um zoom de maneira que uma página fica inteiramente visível, enquanto clicando outra vez aumenta o zoompara 100% do tamanho normal. ";
                    case PreviewStringId.RibbonPreview_ZoomOut_STipContent:
                        return " Zoom out para ver mais da página em tamanho reduzido.";
                    case PreviewStringId.RibbonPreview_ZoomIn_STipContent:
                        return "Zoom in para ter visão de detalhe do documento.";
                    case PreviewStringId.RibbonPreview_ShowFirstPage_STipContent:
                        return "Navega para a primeira página do documento.";
                    case PreviewStringId.RibbonPreview_ShowPrevPage_STipContent:
                        return "Navega para a página anterior do documento.";
                    case PreviewStringId.RibbonPreview_ShowNextPage_STipContent:
                        return "Navega para a próxima página do documento.";
                    case PreviewStringId.RibbonPreview_ShowLastPage_STipContent:
                        return "Navega para a última página do documento.";
                    case PreviewStringId.RibbonPreview_MultiplePages_STipContent:
                        return "Escolhe o layout de página para arrumar as páginas do documento na visualização.";
                    case PreviewStringId.RibbonPreview_FillBackground_STipContent:
                        return "Escolhe uma cor para o fundo das páginas do documento.";
                    case PreviewStringId.RibbonPreview_Watermark_STipContent:
                        return "Insere texto acinzentado ou imagem no fundo do conteúdo de uma página.Isto é usado para indicar que um documento deve ser tratado de uma maneira especial.";
                    case PreviewStringId.RibbonPreview_ExportFile_STipContent:
                        return "Exporta o documento atual em um dos formatos disponíveis, e salva-o em um arquivo no disco.";
                    case PreviewStringId.RibbonPreview_SendFile_STipContent:
                        return "Exporta o documento atual em um dos formatos disponíveis, e anexa-o ao e-mail.";
                    case PreviewStringId.RibbonPreview_ClosePreview_STipContent:
                        return "Fecha Visualização de Impressão do documento.";
                    case PreviewStringId.RibbonPreview_Scale_STipContent:
                        return "Aumenta ou diminue a impressão para uma porcentagem de seu tamanho real.";
                    case PreviewStringId.RibbonPreview_PageOrientation_STipContent:
                        return "Muda o layout de páginas entre retrato e paisagem.";
                    case PreviewStringId.RibbonPreview_PaperSize_STipContent:
                        return "Escolha o tamanho do papela para o documento.";
                    case PreviewStringId.RibbonPreview_PageMargins_STipContent:
                        return "Selecione o tamanho das margens para todo o documento. Para aplicar tamanhos de margens específicos ao documento, clique em Margens Personalizadas.";
                    case PreviewStringId.RibbonPreview_Zoom_STipContent:
                        return "Muda o nível de zoom da visualização do documento.";
                    case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipContent:
                        return "Mostra a cáixa de diálogo de Configuração de Página.";
                    // Each format has separate Export and Send ids for its caption, description,
                    // tooltip title and tooltip body, and the pairs return matching wording.
                    case PreviewStringId.RibbonPreview_ExportPdf_Caption:
                        return "Arquivo PDF";
                    case PreviewStringId.RibbonPreview_ExportHtm_Caption:
                        return "Arquivo HTML";
                    case PreviewStringId.RibbonPreview_ExportMht_Caption:
                        return "Arquivo MHT";
                    case PreviewStringId.RibbonPreview_ExportTxt_Caption:
                        return "Arquivo Texto";
                    case PreviewStringId.RibbonPreview_ExportCsv_Caption:
                        return "Arquivo CSV";
                    case PreviewStringId.RibbonPreview_ExportXls_Caption:
                        return "Arquivo Excel";
                    case PreviewStringId.RibbonPreview_ExportRtf_Caption:
                        return "Arquivo RTF";
                    case PreviewStringId.RibbonPreview_ExportGraphic_Caption:
                        return "Arquivo de Imagem";
                    case PreviewStringId.RibbonPreview_SendPdf_Caption:
                        return "Arquivo PDF";
                    case PreviewStringId.RibbonPreview_SendTxt_Caption:
                        return "Arquivo Texto";
                    case PreviewStringId.RibbonPreview_SendCsv_Caption:
                        return "Arquivo CSV";
                    case PreviewStringId.RibbonPreview_SendMht_Caption:
                        return "Arquivo MHT";
                    case PreviewStringId.RibbonPreview_SendXls_Caption:
                        return "Arquivo Excel";
                    case PreviewStringId.RibbonPreview_SendRtf_Caption:
                        return "Arquivo RTF";
                    case PreviewStringId.RibbonPreview_SendGraphic_Caption:
                        return "Arquivo de Imagem";
                    // Gallery items for page orientation and the margin presets (Normal, Estreito,
                    // Moderado, Largo). Their descriptions come further down.
                    case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait:
                        return "Retrato";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape:
                        return "Paisagem";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal:
                        return "Normal";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow:
                        return "Estreito";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate:
                        return "Moderado";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide:
                        return "Largo";
                    case PreviewStringId.RibbonPreview_ExportPdf_Description:
                        return "Formato de Documento Portátil Adobe";
                    case PreviewStringId.RibbonPreview_ExportHtm_Description:
                        return "Página Web";
                    case PreviewStringId.RibbonPreview_ExportTxt_Description:
                        return "Texto simples";
                    case PreviewStringId.RibbonPreview_ExportCsv_Description:
                        return "Texto com valores separados por vírgulas";
                    case PreviewStringId.RibbonPreview_ExportMht_Description:
                        return "Página Web com arquivo único";
                    case PreviewStringId.RibbonPreview_ExportXls_Description:
                        return "Workbook Microsoft Excel";
                    case PreviewStringId.RibbonPreview_ExportRtf_Description:
                        return "Formato de Texto Rico";
                    case PreviewStringId.RibbonPreview_ExportGraphic_Description:
                        return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    case PreviewStringId.RibbonPreview_SendPdf_Description:
                        return "Formato de Documento Portátil Adobe";
                    case PreviewStringId.RibbonPreview_SendTxt_Description:
                        return "Texto simples";
                    case PreviewStringId.RibbonPreview_SendCsv_Description:
                        return "Texto com valores separados por vírgulas";
                    case PreviewStringId.RibbonPreview_SendMht_Description:
                        return "Página Web com arquivo único";
                    case PreviewStringId.RibbonPreview_SendXls_Description:
                        return "Workbook Microsoft Excel";
                    case PreviewStringId.RibbonPreview_SendRtf_Description:
                        return "Formato de Texto Rico";
                    case PreviewStringId.RibbonPreview_SendGraphic_Description:
                        return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    // The portrait and landscape descriptions return a single space rather than
                    // the empty string that the default branch would give.
                    case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait_Description:
                        return " ";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape_Description:
                        return " ";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal_Description:
                        return "Normal";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow_Description:
                        return "Estreito";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate_Description:
                        return "Moderado";
                    case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide_Description:
                        return "Largo";
                    case PreviewStringId.Msg_OpenFileQuestionCaption:
                        return "Exportar";
                    // The Export*_STipTitle and Send*_STipTitle ids name the target format in each
                    // tooltip title. Their STipContent counterparts say whether the file goes to
                    // disk or to an e-mail.
                    case PreviewStringId.RibbonPreview_ExportPdf_STipTitle:
                        return "Exportar para PDF";
                    case PreviewStringId.RibbonPreview_ExportHtm_STipTitle:
                        return "Exportar para HTML";
                    case PreviewStringId.RibbonPreview_ExportTxt_STipTitle:
                        return "Exportar para Texto";
                    case PreviewStringId.RibbonPreview_ExportCsv_STipTitle:
                        return "Exportar para CSV";
                    case PreviewStringId.RibbonPreview_ExportMht_STipTitle:
                        return "Exportar para MHT";
                    case PreviewStringId.RibbonPreview_ExportXls_STipTitle:
                        return "Exportar para XLS";
                    case PreviewStringId.RibbonPreview_ExportRtf_STipTitle:
                        return "Exportar para RTF";
                    case PreviewStringId.RibbonPreview_ExportGraphic_STipTitle:
                        return "Exportar para Imagem";
                    case PreviewStringId.RibbonPreview_SendPdf_STipTitle:
                        return "E-Mail como PDF";
                    case PreviewStringId.RibbonPreview_SendTxt_STipTitle:
                        return "E-Mail como Text";
                    case PreviewStringId.RibbonPreview_SendCsv_STipTitle:
                        return "E-Mail como CSV";
                    case PreviewStringId.RibbonPreview_SendMht_STipTitle:
                        return "E-Mail como MHT";
                    case PreviewStringId.RibbonPreview_SendXls_STipTitle:
                        return "E-Mail como XLS";
                    case PreviewStringId.RibbonPreview_SendRtf_STipTitle:
                        return "E-Mail como RTF";
                    case PreviewStringId.RibbonPreview_SendGraphic_STipTitle:
                        return "E-Mail como Imagem";
                    case PreviewStringId.RibbonPreview_ExportPdf_STipContent:
                        return "Exportar o documento para PDF e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportHtm_STipContent:
                        return "Exportar o documento para HTML e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportTxt_STipContent:
                        return "Exportar o documento para Texto e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportCsv_STipContent:
                        return "Exportar o documento para CSV e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportMht_STipContent:
                        return "Exportar o documento para MHT e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportXls_STipContent:
                        return "Exportar o documento para XLS e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportRtf_STipContent:
                        return "Exportar o documento para RTF e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_ExportGraphic_STipContent:
                        return "Exportar o documento para Imagem e salvá-lo em um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_SendPdf_STipContent:
                        return "Exportar o documento para PDF e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendTxt_STipContent:
                        return "Exportar o documento para Texto e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendCsv_STipContent:
                        return "Exportar o documento para CSV e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendMht_STipContent:
                        return "Exportar o documento para MHT e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendXls_STipContent:
                        return "Exportar o documento para XLS e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendRtf_STipContent:
                        return "Exportar o documento para RTF e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_SendGraphic_STipContent:
                        return "Exportar o documento para Imagem e anexá-lo ao e-mail.";
                    case PreviewStringId.RibbonPreview_PageText:
                        return "Visualização de Impressão";
                    case PreviewStringId.RibbonPreview_ZoomExact_Caption:
                        return "Exato:";
                    // The barcode messages describe controls too small to draw a barcode, and
                    // invalid characters or format in the barcode text.
                    case PreviewStringId.Msg_CantFitBarcodeToControlBounds:
                        return "Os limites do controle são muito pequenos para o código de barras";
                    case PreviewStringId.Msg_InvalidBarcodeText:
                        return "Há caracteres inválidos no texto";
                    case PreviewStringId.Msg_InvalidBarcodeTextFormat:
                        return "Formato de texto inválido";
                    // The search dialog's status texts. The total-found text ends with a space so
                    // that a count can follow it.
                    case PreviewStringId.Msg_SearchDialogFinishedSearching:
                        return "Terminada a pesquisa no documento";
                    case PreviewStringId.Msg_SearchDialogTotalFound:
                        return "Total encontrado: ";
                    case PreviewStringId.Msg_SearchDialogReady:
                        return "Pronto";
                    // "TAB" is the alias shown for the tab character in the text-separator option,
                    // kept in English as a key name.
                    case PreviewStringId.ExportOption_TextSeparator_TabAlias:
                        return "TAB";
                    case PreviewStringId.ExportOption_TextQuoteStringsWithSeparators:
                        return "Cadeias de caracteres com aspas e separadores";
                    case PreviewStringId.RibbonPreview_PageGroup_Document:
                        return "Documento";
                    // Texts for saving and opening documents in the preview's native format. The
                    // shortcut hints in the tooltip titles are text only.
                    case PreviewStringId.RibbonPreview_Save_Caption:
                        return "Salvar";
                    case PreviewStringId.RibbonPreview_Open_Caption:
                        return "Abrir";
                    case PreviewStringId.RibbonPreview_Save_STipTitle:
                        return "Salvar (Ctrl + S)";
                    case PreviewStringId.RibbonPreview_Open_STipTitle:
                        return "Abrir(Ctrl + O)";
                    case PreviewStringId.RibbonPreview_Save_STipContent:
                        return "Salavar o documento.";
                    case PreviewStringId.RibbonPreview_Open_STipContent:
                        return "Abrir um documento.";
                    case PreviewStringId.SaveDlg_FilterNativeFormat:
                        return "Formato Nativo";
                    case PreviewStringId.ExportOption_NativeFormatCompressed:
                        return "Comprimido";
                    case PreviewStringId.ExportOptionsForm_CaptionNativeOptions:
                        return "Opções do Formato Nativo";
                    // A full Windows Forms filter: description|pattern pairs separated by '|'. {0}
                    // is filled with the document extension and appears twice, so an extension
                    // such as ".prnx" gives the pattern "*.prnx". The second pair, "All Files
                    // (*.*)|*.*", stays in English.
                    case PreviewStringId.OpenFileDialog_Filter:
                        return "Arquivos de Visualização de Documentos (*{0})|*{0}|All Files (*.*)|*.*";
                    case PreviewStringId.OpenFileDialog_Title:
                        return "Abrir";
                    case PreviewStringId.TB_TTip_Open:
                        return "Abrir um documento";
                    case PreviewStringId.TB_TTip_Save:
                        return "Salvar o documento";
                    case PreviewStringId.ExportOption_XlsSheetName:
                        return "Nome da planilha:";
                    // The column and row limits are written into the message text. No code here
                    // compares a report against them.
                    case PreviewStringId.Msg_XlsMoreThanMaxColumns:
                        return "O arquivo XLS criado é muito longo para o formato XLS, por conter mais de 256 colunas.Favor tentar reduzir o número de colunas em seu relatório, e exportar para XLS novamente.";
                    case PreviewStringId.Msg_XlsMoreThanMaxRows:
                        return "O arquivo XLS criado é muito longo para o formato XLS, por conter mais de 65536 linhas.Favor tentar reduzir o número de linhas em seu relatório, e exportar para XLS novamente.";
                    // The Parameters texts label the ribbon button and tooltip that open the
                    // report-parameters panel.
                    case PreviewStringId.RibbonPreview_Parameters_Caption:
                        return "Parâmetros";
                    case PreviewStringId.RibbonPreview_Parameters_STipContent:
                        return "Abre o painel de Parâmetros, que permite a entrada de valoera para os parâmetros do relatório.";
                    case PreviewStringId.RibbonPreview_Parameters_STipTitle:
                        return "Parâmetros";
                    case PreviewStringId.SB_Stop:
                        return "Parar";
                    // Shapes_ ids name the shapes a report can draw, one Portuguese noun phrase
                    // each.
                    case PreviewStringId.Shapes_Arrow:
                        return "Flecha";
                    case PreviewStringId.Shapes_BackslantLine:
                        return "Linha inclinada para trás";
                    case PreviewStringId.Shapes_BottomArrow:
                        return "Flecha para Baixo";
                    case PreviewStringId.Shapes_Brace:
                        return "Chave";
                    case PreviewStringId.Shapes_Bracket:
                        return "Colchete";
                    case PreviewStringId.Shapes_Cross:
                        return "Cruz";
                    case PreviewStringId.Shapes_EightPointStar:
                        return "Estrela de 8 pontas";
                    case PreviewStringId.Shapes_Ellipse:
                        return "Elipse";
                    case PreviewStringId.Shapes_FivePointStar:
                        return "Estrela de 5 pontas";
                    case PreviewStringId.Shapes_FourPointStar:
                        return "Estrela de 4 pontas";
                    case PreviewStringId.Shapes_Hexagon:
                        return "Hexagono";
                    case PreviewStringId.Shapes_HorizontalLine:
                        return "Linha Horizontal";
                    case PreviewStringId.Shapes_LeftArrow:
                        return "Flecha à Esquerda";
                    case PreviewStringId.Shapes_Line:
                        return "Linha";
                    case PreviewStringId.Shapes_Octagon:
                        return "Octágno";
                    case PreviewStringId.Shapes_Pentagon:
                        return "Pentágono";
                    case PreviewStringId.Shapes_Polygon:
                        return "Polígono";
                    case PreviewStringId.Shapes_Rectangle:
                        return "Retângulo";
                    case PreviewStringId.Shapes_RightArrow:
                        return "Flecha à Direita";
                    case PreviewStringId.Shapes_SixPointStar:
                        return "Estrela de 6 pontas";
                    case PreviewStringId.Shapes_SlantLine:
                        return "Linha Inclinada";
                    case PreviewStringId.Shapes_Square:
                        return "Quandrado";
                    case PreviewStringId.Shapes_Star:
                        return "Estrela";
                    case PreviewStringId.Shapes_ThreePointStar:
                        return "Estrela de 3 pontas";
                    case PreviewStringId.Shapes_TopArrow:
                        return "Flecha para Cima";
                    case PreviewStringId.Shapes_Triangle:
                        return "Triângulo";
                    case PreviewStringId.Shapes_VerticalLine:
                        return "Linha Vertical";
                    // The XLSX and XPS ids come after the shapes, out of the order the earlier
                    // formats follow, so look for them here when adding a format option.
                    case PreviewStringId.RibbonPreview_SendXlsx_STipContent:
                        return "Exportar o documento para XLSX e anexá-lo a um e-mail.";
                    case PreviewStringId.MenuItem_XlsxDocument:
                        return "Arquivo XLSX";
                    case PreviewStringId.Msg_Caption:
                        return "XtraPrinting";
                    case PreviewStringId.Msg_XlsxMoreThanMaxRows:
                        return "O arquivo XLSX criado é muito grande para o formato XLSX, porque contêm mais que 1.048.576 linhas. Por favor reduza a quantidade de linhas em seu relatório e exporte o relatório para XLSX novamente.";
                    case PreviewStringId.RibbonPreview_ExportXps_Caption:
                        return "Arquivo XPS";
                    case PreviewStringId.RibbonPreview_SendXps_Description:
                        return "XPS";
                    case PreviewStringId.ExportOption_TextExportMode_Text:
                        return "Texto";
                    case PreviewStringId.RibbonPreview_ExportXlsx_STipContent:
                        return "Exportar o documento para XLSX e salvá-lo para um arquivo em disco.";
                    case PreviewStringId.RibbonPreview_SendXlsx_Description:
                        return "Planilha Microsoft Excel 2007 ";
                    case PreviewStringId.RibbonPreview_ExportXps_Description:
                        return "XPS";
                    case PreviewStringId.ExportOptionsForm_CaptionXps:
                        return "Opções de Exportação XPS";
                    case PreviewStringId.RibbonPreview_SendXlsx_STipTitle:
                        return "Enviar E-Mail Como XLSX";
                    case PreviewStringId.SaveDlg_FilterXps:
                        return "Document XPS";
                    case PreviewStringId.RibbonPreview_ExportXlsx_STipTitle:
                        return "Exportar para XLSX";
                    case PreviewStringId.ExportOption_XpsPageRange:
                        return "Área da página:";
                    case PreviewStringId.RibbonPreview_SendXlsx_Caption:
                        return "Arquivo XLSX";
                    case PreviewStringId.RibbonPreview_SendXps_Caption:
                        return "Arquivo XPS";
                    case PreviewStringId.ExportOption_TextExportMode:
                        return "Modo de exportação de texto:";
                    case PreviewStringId.RibbonPreview_ExportXlsx_Description:
                        return "Planilha Microsoft Excel 2007 ";
                    case PreviewStringId.Msg_BigFileToCreate:
                        return "O arquivo de saída está muito grande.Tente reduzir o número de páginas ou divida-o em vários documentos.";
                    case PreviewStringId.ExportOption_TextExportMode_Value:
                        return "Valor";
                    case PreviewStringId.ExportOption_XlsExportHyperlinks:
                        return "Exportar hiperlinks";
                    case PreviewStringId.SaveDlg_FilterXlsx:
                        return "Documento XLSX";
                    case PreviewStringId.RibbonPreview_ExportXlsx_Caption:
                        return "Arquivo XLSX";
                    case PreviewStringId.ExportOptionsForm_CaptionXlsx:
                        return "Opções de Exportação XLSX";
                    case PreviewStringId.TB_TTip_Parameters:
                        return "Parâmetros";
                    case PreviewStringId.Msg_XlsxMoreThanMaxColumns:
                        return "O arquivo XLSX criado é muito grande para o formato XLSX, porque contêm mais que 16.384 colunas.Por favor reduza a quantidade colunas em seu relatório e exporte o relatório para XLSX novamente.";
                    case PreviewStringId.Msg_InvalidBarcodeData:
                        return "Dados binários não podem ser maior que 1033 bytes.";
                    // The parameter-request panel texts: its caption and its reset and submit
                    // buttons.
                    case PreviewStringId.ParametersRequest_Caption:
                        return "Parâmetros";
                    case PreviewStringId.ParametersRequest_Reset:
                        return "Restabelecer";
                    case PreviewStringId.ParametersRequest_Submit:
                        return "Submeter";
                    // The PDF password and permission texts. Each confirm-password form has a
                    // caption, a field name and a note, plus a mismatch message shown when the two
                    // entries differ.
                    case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Name:
                        return "Senha de autorização:";
                    case PreviewStringId.ExportOption_XlsxExportMode:
                        return "Modo de Exportação:";
                    case PreviewStringId.ExportOption_XpsDocumentVersion:
                        return "Versão:";
                    case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Name:
                        return "Senha para abrir documento:";
                    case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Note:
                        return "Por favor confirme a senha para abrir o documento. Certifique-se de fazer uma nota da senha. Será obrigado a abrir o documento.";
                    case PreviewStringId.ExportOption_XpsCompression_SuperFast:
                        return "Super rápido";
                    case PreviewStringId.ExportOption_PdfChangingPermissions_AnyExceptExtractingPages:
                        return "Todas as páginas, exceto a extração";
                    case PreviewStringId.ExportOption_XpsCompression_NotCompressed:
                        return "Não compactado";
                    case PreviewStringId.ExportOption_PdfChangingPermissions_InsertingDeletingRotating:
                        return "Inserir, excluir e girar páginas";
                    case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Caption:
                        return "Confirme a senha para abrir documento";
                    case PreviewStringId.ExportOption_XpsDocumentDescription:
                        return "Descrição:";
                    case PreviewStringId.ExportOption_XpsDocumentSubject:
                        return "Assunto:";
                    case PreviewStringId.ExportOption_XpsDocumentTitle:
                        return "Título:";
                    case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_DocumentOpenPassword:
                        return "Senha para abrir documento";
                    case PreviewStringId.ExportOption_XpsDocumentCategory:
                        return "Categoria:";
                    case PreviewStringId.ExportOption_XpsCompression_Fast:
                        return "Rápido";
                    case PreviewStringId.ExportOption_PdfChangingPermissions_CommentingFillingSigning:
                        return "Comentando, preenchimento de campos do formulário e assinatura campos de assinatura existente";
                    case PreviewStringId.ExportOption_PdfChangingPermissions_FillingSigning:
                        return "Preenchimento de campos do formulário e assinatura de campos de assinatura existente";
                    case PreviewStringId.ExportOption_PdfPrintingPermissions_None:
                        return "Nenhum";
                    case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Caption:
                        return "Confirme a senha de autorização";
                    case PreviewStringId.ExportOption_PdfPasswordSecurityOptions:
                        return "Senha de segurança:";
                    case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_None:
                        return "(nenhum)";
                    case PreviewStringId.ExportOption_XlsPageRange:
                        return "Intervalo de páginas:";
                    case PreviewStringId.ExportOption_XlsxExportMode_SingleFilePageByPage:
                        return "Único arquivo página por página";
                    case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_Permissions:
                        return "Permissões";
                    case PreviewStringId.ExportOption_HtmlEmbedImagesInHTML:
                        return "Incorporar imagens em HTML";
                    case PreviewStringId.ExportOption_XpsDocumentKeywords:
                        return "Palavras-chave:";
                    case PreviewStringId.ExportOption_XpsCompression:
                        return "Compreção:";
                    case PreviewStringId.ExportOption_XlsExportMode_DifferentFiles:
                        return "Arquivos diferentes";
                    case PreviewStringId.ExportOption_XpsCompression_Maximum:
                        return "Máximo";
                    case PreviewStringId.ExportOption_XlsxPageRange:
                        return "Intervalo de páginas:";
                    case PreviewStringId.ExportOption_XlsExportMode:
                        return "Modo de Exportação:";
                    case PreviewStringId.ExportOption_ConfirmationDoesNotMatchForm_Msg:
                        return "Confirmação da senha não corresponde. Por favor, começar de novo e digite a senha novamente.";
                    case PreviewStringId.ExportOption_PdfPrintingPermissions_HighResolution:
                        return "Alta Resolução";
                    case PreviewStringId.ExportOption_XlsxExportMode_SingleFile:
                        return "Arquivo único";
                    case PreviewStringId.ExportOption_PdfPrintingPermissions_LowResolution:
                        return "Baixa resolução (150 dpi)";
                    case PreviewStringId.ExportOption_PdfChangingPermissions_None:
                        return "Nenhum";
                    case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Note:
                        return "Por favor, confirme a autorização de senha. Certifique-se de fazer uma nota da senha. Você vai precisar dele para alterar essas configurações no futuro.";
                    case PreviewStringId.ExportOption_XlsxExportMode_DifferentFiles:
                        return "Arquivos diferentes";
                    case PreviewStringId.ExportOption_XpsDocumentCreator:
                        return "Criador:";
                    case PreviewStringId.ExportOption_XlsExportMode_SingleFile:
                        return "Arquivo único";

                    // Any id without a case gets an empty string instead of the library's English
                    // text, so that control shows a blank label. Add a case to give it text.
                    default:
                        return "";
                }
            }
        }
        #endregion


        /// <summary>
        /// Uses the Gregorian leap-year rules, with the year first and the month second. February
        /// gives 29 in a leap year and 28 otherwise, and April gives 30. A month outside 1 to 12,
        /// or a year outside the calendar's supported range, makes GetDaysInMonth throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static int RetornaDiasMes(int _anoCorrente, int _mesCorrente)
        {
            Calendar calendar = new GregorianCalendar();
            int daysInMonth = calendar.GetDaysInMonth(_anoCorrente, _mesCorrente);

            return daysInMonth;
        }


        /// <summary>
        /// Maps 1 to 12 onto Portuguese month names with a capital initial, so 3 gives "Março".
        /// Zero, 13, negatives and any other value leave mesNome as String.Empty, so an empty
        /// string comes back rather than an exception.
        /// </summary>
        public static string RetornaNomeMeses(int _numMes)
        {
            string mesNome = String.Empty;

            switch (_numMes)
            {
                case 1: mesNome = "Janeiro"; break;
                case 2: mesNome = "Fevereiro"; break;
                case 3: mesNome = "Março"; break;
                case 4: mesNome = "Abril"; break;
                case 5: mesNome = "Maio"; break;
                case 6: mesNome = "Junho"; break;
                case 7: mesNome = "Julho"; break;
                case 8: mesNome = "Agosto"; break;
                case 9: mesNome = "Setembro"; break;
                case 10: mesNome = "Outubro"; break;
                case 11: mesNome = "Novembro"; break;
                case 12: mesNome = "Dezembro"; break;
            }

            return mesNome;
        }

        /// <summary>
        /// Shows a modal error box with an OK button and returns only after the user closes it, so
        /// the calling code pauses until then. A null e throws NullReferenceException.
        /// </summary>
        public static void MostraErroBanco(Exception e)
        {
            // string.Concat with object arguments turns a null InnerException into an empty
            // string, so the condition is true only when an inner exception exists. Its
            // ToString(), which includes type, message, stack trace and any deeper inner
            // exceptions, is then shown. Otherwise only e.Message is shown.
            MessageBox.Show("Houve um erro acesso ao Banco de Dados\n. O erro informado foi:\n\n" + (string.Concat(e.InnerException, " ").Trim() != ""  ? e.InnerException.ToString() : e.Message.ToString() )  + "\n\n, informe o erro ao suporte / desenvolvimento do sistema.", "Erro no Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Picks between the inner exception and e.Message the same way as MostraErroBanco, with a
        /// shorter lead-in text. Its dialog caption is the same literal as in the database variant.
        /// </summary>
        public static void MostraErroAplicacao(Exception e)
        {
            MessageBox.Show("Ocorreu um erro: " + (string.Concat(e.InnerException, " ").Trim() != "" ? e.InnerException.ToString() : e.Message.ToString()) + "\n\n, informe o erro ao suporte / desenvolvimento do sistema.", "Erro no Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Adds qtd calendar months, and a negative qtd goes back. AddMonths clamps the day to the
        /// target month's length, so the 31st of January plus one month lands on the last day of
        /// February, and adding 1 then -1 does not always return to the start. A result outside
        /// DateTime's range throws ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime RetornaData(DateTime dtDataInicial, int qtd)
        {
            DateTime lastDay = dtDataInicial.AddMonths(qtd);
            
            return lastDay;
        }

        /// <summary>
        /// A third variant of the same dialog with a general "erro no sistema" lead-in. It uses the
        /// same inner-exception choice and the same caption as the two above.
        /// </summary>
        public static void MostraErro(Exception e)
        {
            MessageBox.Show("Houve um erro no sistema\n. O erro informado foi:\n\n" + (string.Concat(e.InnerException, " ").Trim() != "" ? e.InnerException.ToString() : e.Message.ToString()) + "\n\n, informe o erro ao suporte / desenvolvimento do sistema.", "Erro no Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of Txt (UnicodeEncoding), two bytes per character,
        /// so the digest differs from one taken over UTF-8 or ASCII bytes of the same text. Any
        /// value compared with this output must be produced the same way. The 20-byte SHA-1 digest
        /// is returned as Base64, always 28 characters long. A null Txt makes GetBytes throw
        /// ArgumentNullException.
        /// </summary>
        public string getSHA1(string Txt)
        {
            UnicodeEncoding pssw = new UnicodeEncoding();
            SHA1 sha = new SHA1CryptoServiceProvider();

            byte[] passCrypt = sha.ComputeHash(pssw.GetBytes(Txt));
            return (Convert.ToBase64String(passCrypt));
        }

        /// <summary>
        /// Turns a one-character code into an icon and button set. Note that the title comes first
        /// and the message second, the reverse of MessageBox.Show's order. Only '?' shows Yes and
        /// No, so only it can return DialogResult.Yes or No; every other code returns OK. Codes are
        /// case-sensitive, so 'e' or 'i' get the defaults.
        /// </summary>
        public static DialogResult Mensagem(string titulo, string mensagem, char tipoMensagem)
        {
            // These defaults remain for any code not listed below: no icon and a single OK button.
            MessageBoxIcon icone = MessageBoxIcon.None;
            MessageBoxButtons botao = MessageBoxButtons.OK;

            if (tipoMensagem == '?')
            {
                icone = MessageBoxIcon.Question;
                botao = MessageBoxButtons.YesNo;
            }
            else if (tipoMensagem == '!')
            {
                icone = MessageBoxIcon.Exclamation;
                botao = MessageBoxButtons.OK;
            }
            else if (tipoMensagem == '*')
            {
                // MessageBoxIcon.Asterisk has the same value as Information, so '*' and 'I' show
                // the same icon.
                icone = MessageBoxIcon.Asterisk;
                botao = MessageBoxButtons.OK;
            }
            else if (tipoMensagem == 'E')
            {
                // MessageBoxIcon.Stop has the same value as Error and Hand, so 'E' shows the
                // standard error icon.
                icone = MessageBoxIcon.Stop;
                botao = MessageBoxButtons.OK;
            }
            else if (tipoMensagem == 'I')
            {
                icone = MessageBoxIcon.Information;
                botao = MessageBoxButtons.OK;
            }

            return MessageBox.Show(mensagem, titulo, botao, icone);
        }

        /// <summary>
        /// Only error number 547 produces a dialog, whose text says the item is linked to another
        /// record and so cannot be deleted. Any other number leaves the method without showing
        /// anything, so callers must report other errors themselves.
        /// </summary>
        public static void MensagemErroBanco(int NumErro)
        {
            if (NumErro == 547)
            {
                MessageBox.Show("Este item está vínculado a outro registro, portanto não pode ser deletado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Formats a digit string as a Brazilian amount with '.' between thousands and ',' before
        /// two decimal places. It returns a string, not a number, and never throws for lengths it
        /// does not handle. It returns the empty string instead.
        /// </summary>
        public static string ConverteCasasDecimais(string campo)
        {
            // Strips every '.' and ',' first, so the last two remaining characters are read as
            // cents wherever the separators were: "1.234,56" and "1234.56" both become "123456".
            // Only those two characters are removed, so spaces, signs or letters stay and count
            // toward the length. A null campo throws NullReferenceException here.
            campo = campo.ToString().Replace(".", "").Replace(",", "");
            string posFormatada = string.Empty;

            // One or two characters are read as whole units, not cents: "7" gives "7,00" and "12"
            // gives "12,00". From three characters on, the cents reading applies, so "123" gives
            // "1,23". An empty string matches no branch and yields the empty result.
            if (campo.Length == 1 || campo.Length == 2) {
                posFormatada = campo + ",00";
            }
            else if (campo.Length > 2 && campo.Length <= 5) {
                // Lengths 3 to 5 need only the decimal comma, two places from the right: "12345"
                // gives "123,45".
                posFormatada = campo.Substring(0, campo.Length).Insert(campo.Length - 2, ",");
            }
            else if (campo.Length > 5 && campo.Length <= 8) {
                // The inserts go right to left using the original length, so each earlier position
                // is still valid after the later insert lengthens the string. For "1234567" (7
                // characters), Insert(5, ",") gives "12345,67" and Insert(2, ".") gives
                // "12.345,67". Six characters, "123456", give "1.234,56".
                posFormatada = campo.Substring(0, campo.Length).Insert(campo.Length - 2, ",").Insert(campo.Length - 5, ".");
            }
            else if (campo.Length > 8 && campo.Length <= 11) {
                // Nine to eleven characters take one more thousands dot. "12345678901" gets a
                // comma at 9, then dots at 6 and 3, giving "123.456.789,01".
                posFormatada = campo.Substring(0, campo.Length).Insert(campo.Length - 2, ",").Insert(campo.Length - 5, ".").Insert(campo.Length - 8, ".");
            }
            else if (campo.Length > 11 && campo.Length <= 13) {
                posFormatada = campo.Substring(0, campo.Length).Insert(campo.Length - 2, ",").Insert(campo.Length - 5, ".").Insert(campo.Length - 8, ".").Insert(campo.Length - 11, ".");
            }

            return posFormatada;
        }



        /// <summary>
        /// Works like getSHA1, with the same UTF-16 byte encoding, but uses SHA-256. The 32-byte
        /// digest becomes a 44-character Base64 string, so the outputs of the two methods can never
        /// be equal or compared with each other.
        /// </summary>
        public string getSHA256Hash(string srcTxt)
        {
            UnicodeEncoding pssw = new UnicodeEncoding();
            SHA256 sha = new SHA256Managed();

            byte[] passCrypt = sha.ComputeHash(pssw.GetBytes(srcTxt));
            return (Convert.ToBase64String(passCrypt));
        }

        /// <summary>
        /// Pads on the left to qtdTotalCaracteres: CompletaString("42", '0', 5) gives "00042", and
        /// a string already of that length comes back unchanged. A longer string is cut with
        /// Substring(0, n), which keeps the first n characters, so "ABCDEF" with
        /// n = 4 gives "ABCD". A negative n throws ArgumentOutOfRangeException,
        /// and a null string throws NullReferenceException.
        /// </summary>
        public string CompletaString(string stringInicial, char caracterPreencher, int qtdTotalCaracteres)
        {
            // Verifica o tamanho da string
            if (stringInicial.Length > qtdTotalCaracteres)
                // Corta a string pelo tamanho das posições restantes
                return stringInicial.Substring(0, qtdTotalCaracteres);
            else
                // Acrescenta os zeros. Realiza um PadLeft pelo tamanho total 
                // de posições da string
                return stringInicial.PadLeft(qtdTotalCaracteres, caracterPreencher);
        }

        /// <summary>
        /// Reads Server and DataBase from section [Configuracao] of GalvoLio.ini in the application
        /// base directory and builds a SqlClient-style connection string with a ten-second timeout.
        /// It returns "" when either key is missing or empty. Only a missing file raises the
        /// dialog, so a file without the keys fails quietly, and callers must check for an empty
        /// result. It also records both values in gLocalServer and gNomeBanco.
        /// </summary>
        public static string RetornaStringConnectionSqlGalvoLio()
        {
            const string nomeArquivo = @"GalvoLio.ini";

            // The file name is appended directly to the base directory, so the INI must sit beside
            // the executable.
            string Path = AppDomain.CurrentDomain.BaseDirectory + nomeArquivo;

            // Both values are read before the file-existence check. When the file is missing,
            // GetIniValue returns null for each, and neither is used on that path.
            string Server = GetIniValue("Configuracao", "Server", Path);
            string DataBase = GetIniValue("Configuracao", "DataBase", Path);

            string connString = string.Empty;

            if (System.IO.File.Exists(Path))
            {
                if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(DataBase))
                {
                    // With Server = SRV01 and DataBase = GalvoLio, the result begins
                    // "Server=SRV01; DataBase=GalvoLio;". The fixed keywords that follow are the
                    // same on every call.
                    connString = "Server=" + Server + "; DataBase=" + DataBase + ";User Id=lorravex; Password=" + GetIniValue("Configuracao", "Password", Path) + ";Persist Security Info=True;Timeout=10";
                }
                // Assigned whenever the file exists, even if one value is null and connString
                // stayed empty. After the call these fields hold the INI values exactly as read.
                gLocalServer = Server;
                gNomeBanco = DataBase;
            }
            else
            {
                // The ConnectionString part of this message is always empty, because connString
                // still holds its initial value here. The useful part is the full path that was
                // searched.
                MessageBox.Show("Não foi possivel conectar ao banco de dados. Por favor verificar o arquivo '.ini'." + "\n" +
                        " ConnectionString: " + connString + ", Pesquisando arquivo .ini em: " + Path, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            return connString;
        }

        /// <summary>
        /// Has the same shape as RetornaStringConnectionSqlGalvoLio but reads section
        /// [Configuracao2] of the same GalvoLio.ini, so one file describes both databases. It
        /// writes no global fields, returns "" on missing keys, and shows the dialog only when the
        /// file is absent.
        /// </summary>
        public static string RetornaStringConnectionSqlZalviDor()
        {
            const string nomeArquivo = @"GalvoLio.ini";

            string Path = AppDomain.CurrentDomain.BaseDirectory + nomeArquivo;

            string Server = GetIniValue("Configuracao2", "Server", Path);
            string DataBase = GetIniValue("Configuracao2", "DataBase", Path);

            string connString = string.Empty;

            if (System.IO.File.Exists(Path))
            {
                if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(DataBase))
                {
                    connString = "Server=" + Server + "; DataBase=" + DataBase + ";User Id=lorravex; Password=" + GetIniValue("Configuracao2", "Password", Path) + ";Persist Security Info=True;Timeout=10";
                }
            }
            else
            {
                MessageBox.Show("Não foi possivel conectar ao banco de dados. Por favor verificar o arquivo '.ini'." + "\n" +
                        " ConnectionString: " + connString + ", Pesquisando arquivo .ini em: " + Path, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            return connString;
        }

        /// <summary>
        /// Reads section [Configuracao] of GR_TAREFAS.ini, a different file from the two SQL
        /// builders. It uses the keyword UserId and sets no timeout. As with the others,
        /// missing keys give "", only a missing file shows the dialog, and no global field is
        /// written.
        /// </summary>
        public static string RetornaStringConnectionFireBirdLorravexGE()
        {
            const string nomeArquivo = @"GR_TAREFAS.ini";

            string Path = AppDomain.CurrentDomain.BaseDirectory + nomeArquivo;

            string Server = GetIniValue("Configuracao", "Server", Path);
            string DataBase = GetIniValue("Configuracao", "DataBase", Path);

            string connString = string.Empty;

            if (System.IO.File.Exists(Path))
            {
                if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(DataBase))
                {
                    connString = "Server=" + Server + "; DataBase=" + DataBase + ";UserId=SYSDBA; Password=" + GetIniValue("Configuracao", "Password", Path);
                }
            }
            else
            {
                MessageBox.Show("Não foi possivel conectar ao banco de dados. Por favor verificar o arquivo '.ini'." + "\n" +
                        " ConnectionString: " + connString + ", Pesquisando arquivo .ini em: " + Path, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            return connString;
        }

        /// <summary>
        /// Start as empty strings, and no method in this class assigns them. They hold a connection
        /// string only after a caller stores one of the RetornaStringConnection* results. Being
        /// static, each value serves the whole process.
        /// </summary>
        public static string gConnectionStringSQLGalvoLio = string.Empty;
        public static string gConnectionStringFireBirdLorravexGE = string.Empty;
        public static string gConnectionStringSQLZalviDor = string.Empty;



        /// <summary>
        /// Reverses MontaCriptografiaDados one character at a time. 'A', 'c', 'E', 'g', 'I', 's',
        /// 'T', 'v' and 'X' become the digits 1 to 9, and every other character, including the 'z'
        /// written for 0, becomes '0'. Matching is case-sensitive, so 'a' gives '0'. The output
        /// always has the input's length: "AcEz" gives "1230". A null Dados throws
        /// NullReferenceException.
        /// </summary>
        public string DescriptografiaDados(string Dados)
        {
            string CharAscii = string.Empty;
            string Retorno = string.Empty;

            foreach (var item in Dados)
            {
                CharAscii = item.ToString();

                switch (CharAscii)
                {
                    case "A":
                        CharAscii = "1";
                        break;
                    case "c":
                        CharAscii = "2";
                        break;
                    case "E":
                        CharAscii = "3";
                        break;
                    case "g":
                        CharAscii = "4";
                        break;
                    case "I":
                        CharAscii = "5";
                        break;
                    case "s":
                        CharAscii = "6";
                        break;
                    case "T":
                        CharAscii = "7";
                        break;
                    case "v":
                        CharAscii = "8";
                        break;
                    case "X":
                        CharAscii = "9";
                        break;
                    default:
                        CharAscii = "0";
                        break;

                }
                Retorno += CharAscii;
            }
            return Retorno;
        }

        /// <summary>
        /// Maps the digits 1 to 9 to the letters below, and every other character (including '0',
        /// letters and punctuation) to 'z'. The mapping therefore round-trips only for digit
        /// strings: "1230" gives "AcEz" and decodes back to "1230", while "12-3" gives "AczE" and
        /// decodes to "1203".
        /// </summary>
        public string MontaCriptografiaDados(string Dados)
        {
            string Ascii = string.Empty;
            string Retorno = string.Empty;

            foreach (var item in Dados)
            {
                Ascii = item.ToString();

                switch (Ascii)
                {
                    case "1":
                        Ascii = "A";
                        break;
                    case "2":
                        Ascii = "c";
                        break;
                    case "3":
                        Ascii = "E";
                        break;
                    case "4":
                        Ascii = "g";
                        break;
                    case "5":
                        Ascii = "I";
                        break;
                    case "6":
                        Ascii = "s";
                        break;
                    case "7":
                        Ascii = "T";
                        break;
                    case "8":
                        Ascii = "v";
                        break;
                    case "9":
                        Ascii = "X";
                        break;
                    default:
                        Ascii = "z";
                        break;
                }

                Retorno += Ascii;
            }
            return Retorno;
        }

        /// <summary>
        /// Passes each character of Serial on its own to MontaCriptografiaDados and joins the
        /// one-character results. The output therefore equals MontaCriptografiaDados(Serial), one
        /// character per input character: "905" gives "XzI".
        /// </summary>
        public string Criptografa(string Serial)
        {
            string Ascii = string.Empty;
            string Retorno = string.Empty;

            foreach (var item in Serial)
            {
                Ascii = item.ToString();
                Retorno += MontaCriptografiaDados(Ascii);
            }
            return Retorno;
        }

        /// <summary>
        /// Returns the value text, or null when GetPrivateProfileString copies nothing. A missing
        /// file, section or key and a key present with an empty value all look the same, which is
        /// why the callers test with IsNullOrEmpty. The 256-character buffer includes the
        /// terminating null, so at most 255 characters come back and longer values are cut. Win32
        /// looks up a bare file name in the Windows directory, so the callers pass full paths.
        /// </summary>
        public static string GetIniValue(string section, string key, string nomeArquivo)
        {
            int iSize = 256;
            StringBuilder strbReturnValue = new StringBuilder(iSize);
            string sDefaultValue = "";
            int iValue = GetPrivateProfileString(section, key, sDefaultValue, strbReturnValue, iSize, nomeArquivo);

            if (iValue != 0)
            {
                return strbReturnValue.ToString();
            }
            else
            {
                Marshal.GetLastWin32Error();
                return null;
            }
        }


        /// <summary>
        /// Builds one column per public instance property of T, named after the property and typed
        /// through GetCoreType, then one row per item. Columns and values come from the same props
        /// array, so they stay aligned even though reflection promises no fixed property order. An
        /// empty list gives the column layout with no rows. A null list throws
        /// NullReferenceException at the foreach.
        /// </summary>
        public static DataTable ConverterToDataTable<T>(List<T> items)
        {
            // The table takes the type's short name without namespace. For a generic T it includes
            // the arity suffix, as in "List`1".
            DataTable tb = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo prop in props)
            {
                // DataColumn rejects Nullable<T> as a column type with NotSupportedException, so
                // int? is unwrapped to int here. Columns allow DBNull by default.
                Type t = GetCoreType(prop.PropertyType);
                tb.Columns.Add(prop.Name, t);
            }

            foreach (T item in items)
            {
                // A fresh array for each item, because Rows.Add takes the array as the values of
                // one row.
                var values = new object[props.Length];

                for (var i = 0; i < props.Length; i++)
                {
                    // Reads each value by reflection. A property getter that throws surfaces here
                    // wrapped in TargetInvocationException.
                    values[i] = props[i].GetValue(item, null);

                }
                tb.Rows.Add(values);
            }
            return tb;
        }



        /// <summary>
        /// True for every reference type and for Nullable&lt;T&gt;, false for plain value types.
        /// For example, string gives true, int? gives true, and int and DateTime give false. A null
        /// t throws NullReferenceException, so GetCoreType checks for null before calling.
        /// </summary>
        public static bool IsNullable(Type t)
        {
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        /// <summary>
        /// Unwraps Nullable&lt;T&gt; to T and returns everything else as it is. int? gives int,
        /// decimal? gives decimal, and string and int come back unchanged. A null t skips to the
        /// else branch and returns null.
        /// </summary>
        public static Type GetCoreType(Type t)
        {
            if (t != null && IsNullable(t))
            {
                // Reference types have no underlying type, because Nullable.GetUnderlyingType
                // returns null for them, so they are returned as they are.
                if (!t.IsValueType)
                {
                    return t;
                }
                else
                {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            else
            {
                return t;
            }
        }

        /// <summary>
        /// Translates the English caption of a grid column-header menu item by exact,
        /// case-sensitive match. "Best Fit" and "Best Fit (all columns)" are separate cases. Any
        /// caption not listed, including one with different case or spacing, returns an empty
        /// string rather than the input, so a caller can test for empty to keep the original text.
        /// </summary>
        public static string RetornaTraducaoMenuColunaGrid(string _Caption)
        {
            string traducao = string.Empty;

            switch (_Caption)
            {
                case "Sort Ascending": traducao = "Ordenar de A a Z"; break;
                case "Sort Descending": traducao = "Ordenar de Z a A"; break;
                case "Clear Sorting": traducao = "Limpar Ordenação"; break;
                case "Hide Group By Box": traducao = "Ocultar Agrupamento"; break;
                case "Group By This Column": traducao = "Agrupar Coluna"; break;
                case "Remove This Column": traducao = "Remover Coluna"; break;
                case "Column Chooser": traducao = "Exibir Colunas Removidas"; break;
                case "Best Fit": traducao = "Auto Ajustar Coluna"; break;
                case "Best Fit (all columns)": traducao = "Auto Ajustar Todas Colunas"; break;
                case "Full Expand": traducao = "Expandir"; break;
                case "Full Collapse": traducao = "Árvore"; break;
                case "UnGroup": traducao = "Desagrupar Coluna"; break;

            }

            return traducao;
        }





    }
}
