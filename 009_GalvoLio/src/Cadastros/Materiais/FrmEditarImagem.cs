/*
 * Keeps the image bytes of one material in BImagem, which the caller fills, together with the text
 * fields, before the form loads. Mostra is the one place that changes both BImagem and the
 * picture, so loading a file, removing and the first display all keep the two in step. Grava then
 * writes whatever BImagem holds at that moment to the material _idAtual, and a null clears the
 * stored image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Entities;
using GalvoLio.BussinessLogicalLayer;

namespace GalvoLio.Cadastros.Materiais
{
    /// <summary>
    /// Image of a material: shows the material's data and its image (BImagem), lets another image
    /// file be chosen or the image removed, and "Gravar" saves it (MateriaisBLL.UpdateImagemProduto).
    /// </summary>
    public class FrmEditarImagem : Form
    {
        /// <summary>
        /// Set by the caller before showing; after Carrega or Remover it holds the new bytes, or
        /// null.
        /// </summary>
        public byte[] BImagem;
        public int _idAtual;
        public string Descricao, Nome, Unidade, Codigo, Especificacao;

        private readonly Label lblMaterial = new Label { Location = new Point(12, 12), Size = new Size(460, 60) };
        private readonly PictureBox Pimagem = new PictureBox { Location = new Point(12, 80), Size = new Size(460, 300), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };

        public FrmEditarImagem()
        {
            this.Text = "Imagem do Material";
            this.ClientSize = new Size(484, 424);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.AddRange(new Control[] { lblMaterial, Pimagem,
                Tela.Botao("Carregar...", new Point(12, 390), (s, e) => Carrega()), Tela.Botao("Remover", new Point(110, 390), (s, e) => Mostra(null)),
                Tela.Botao("Gravar", new Point(320, 390), (s, e) => Grava()), Tela.Botao("Cancelar", new Point(400, 390), (s, e) => Close()) });
            this.Load += (s, e) =>
            {
                // A null text field joins as an empty string, so an unset field leaves only its
                // separators.
                lblMaterial.Text = Codigo + " - " + Nome + " (" + Unidade + ")\n" + Descricao + "\n" + Especificacao;
                Mostra(BImagem);
            };
        }

        private void Mostra(byte[] imagem)
        {
            BImagem = imagem;
            // Both null and a zero-length array show an empty box, while BImagem still takes the
            // value given.
            Pimagem.Image = imagem == null || imagem.Length == 0 ? null : Image.FromStream(new MemoryStream(imagem));
        }

        private void Carrega()
        {
            using (var arquivo = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                // Cancelling the dialog keeps the current image.
                if (arquivo.ShowDialog() == DialogResult.OK) Mostra(File.ReadAllBytes(arquivo.FileName));
            }
        }

        private void Grava()
        {
            // Only imagem is filled in the entity; the row comes from _idAtual. When the write
            // fails the form stays open, so the user can try again or cancel.
            if (new MateriaisBLL().UpdateImagemProduto(new MATERIAIS { imagem = BImagem }, _idAtual)) Close();
        }
    }
}
