/*
 * Builds an A4 stock report for DevExpress. The top margin holds a bordered header with the title,
 * a date label and a company image. The detail band prints an embedded XtraGrid with its details
 * expanded, and the page footer shows company name, address, phone and email. The image and name
 * come from the dtEmpresa table of a DsEmpresa dataset. The title, date label and grid host are
 * public, so code outside the class can change them before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using GalvoLio.BussinessLogicalLayer;
using static GalvoLio.Uteis.Uteis;


namespace GalvoLio.Relatórios
{
    public class rptRelatorioEstoque : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel lblTitulo;
        public XRLabel lblData;
        private PageFooterBand PageFooter;
        private XRPanel xrPanel1;
        public WinControlContainer winControlContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DsEmpresa dsEmpresa1;
        private XRPanel xrPanel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell6;
        private XRPictureBox xrPictureBox1;

        public rptRelatorioEstoque()
        {
            InitializeComponent();
            // PreviewLocalizer.Active is static, so this replaces the localizer for every print
            // preview in the process, not only this report.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new GalvoLio.Uteis.Uteis.Traducao();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            dsEmpresa1 = new GalvoLio.Relatórios.DsEmpresa();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
            lblData = new DevExpress.XtraReports.UI.XRLabel();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsEmpresa1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            winControlContainer1});
            Detail.HeightF = 152.0416F;
            Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.DownThenAcross;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseTextAlignment = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // winControlContainer1
            // 
            winControlContainer1.LocationFloat = new DevExpress.Utils.PointFloat(6.999858F, 10.00001F);
            winControlContainer1.Name = "winControlContainer1";
            winControlContainer1.SizeF = new System.Drawing.SizeF(785.0002F, 132.0416F);
            winControlContainer1.WinControl = gridControl1;
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(754, 127);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsPrint.ExpandAllDetails = true;
            gridView1.OptionsPrint.PrintDetails = true;
            // 
            // dsEmpresa1
            // 
            dsEmpresa1.DataSetName = "dtEmpresa";
            dsEmpresa1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // topMarginBand1
            // 
            topMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPanel1});
            topMarginBand1.HeightF = 142.9167F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox1,
            lblTitulo,
            lblData});
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(1.999855F, 29.16667F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(785.0001F, 100.5417F);
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "dtEmpresa.Imagem")});
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(650.0803F, 37.33002F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(122.92F, 52.17F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // lblTitulo
            // 
            lblTitulo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTitulo.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(123.5416F, 10F);
            lblTitulo.Multiline = true;
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTitulo.SizeF = new System.Drawing.SizeF(516.0419F, 42.79168F);
			lblTitulo.StylePriority.UseBorders = false;
            lblTitulo.StylePriority.UseFont = false;
            lblTitulo.StylePriority.UseTextAlignment = false;
            lblTitulo.Text = "Relatório de Estoque";
            lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblData
            // 
            lblData.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblData.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 66.5F);
            lblData.Name = "lblData";
            lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblData.SizeF = new System.Drawing.SizeF(297.9166F, 23.00002F);
			lblData.StylePriority.UseBorders = false;
            lblData.StylePriority.UseFont = false;
            lblData.StylePriority.UseTextAlignment = false;
            lblData.Text = "Data:";
            lblData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 15.16666F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPanel3});
            PageFooter.HeightF = 117.7083F;
            PageFooter.Name = "PageFooter";
            PageFooter.StylePriority.UseTextAlignment = false;
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel3
            // 
            xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            xrPanel3.Name = "xrPanel3";
            xrPanel3.SizeF = new System.Drawing.SizeF(786.9999F, 93.07836F);
            xrPanel3.StylePriority.UseBorders = false;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 9.999942F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow4,
            xrTableRow2,
            xrTableRow1,
            xrTableRow3});
            xrTable1.SizeF = new System.Drawing.SizeF(770.0001F, 75F);
            xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dtEmpresa.Nome")});
            xrTableCell5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 3.5467431824449456D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell2});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Text = "[Endereco], [Cidade], [Estado], [Cep]";
            xrTableCell2.Weight = 3.5467431824449456D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "Fone: [Telefone] / Fax:  [Fax]";
            xrTableCell1.Weight = 3.5467431824449456D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell6});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = "Email: [EMail]";
            xrTableCell6.Weight = 0.1485880327865879D;
            // 
            // rptRelatorioEstoque
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            topMarginBand1,
            bottomMarginBand1,
            PageFooter});
            DataMember = "dtEmpresa";
            DataSource = this.dsEmpresa1;
            Margins = new System.Drawing.Printing.Margins(15, 14, 143, 15);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ShowPreviewMarginLines = false;
            ShowPrintMarginsWarning = false;
            ShowPrintStatusDialog = false;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsEmpresa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
