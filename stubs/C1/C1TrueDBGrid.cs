// Stand-in for the ComponentOne WinForms controls (C1.Win.C1TrueDBGrid): the grid, a plain WinForms DataGridView
// in a UserControl. Rows and values are read from the bound list itself (not from the DataGridView), so that the
// worker threads and grids on pages never shown see every row. Exports write real .xls (NPOI) and .pdf (PDFsharp).
// Only the members LorreRa uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace C1.Win.C1TrueDBGrid
{
    public class C1TrueDBGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView grade = new DataGridView();
        private object dados;
        private bool alternadas;

        public C1TrueDBGrid()
        {
            AllowSort = true;
            Columns = new C1DataColumnCollection(this);
            Images = new List<Image>();
            PreviewInfo = new PrintPreviewWinSettings();
            PrintInfo = new PrintInfo();
            grade.Dock = DockStyle.Fill;
            grade.AllowUserToAddRows = false;
            grade.AllowUserToDeleteRows = false;
            // Uma marca numa caixa vale já, sem esperar que a célula perca o foco.
            grade.CellContentClick += (s, e) =>
            {
                if (grade.CurrentCell is DataGridViewCheckBoxCell)
                    grade.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grade.ColumnAdded += (s, e) =>
            {
                if (!AllowSort)
                    e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            };
            Controls.Add(grade);
        }

        public object DataSource
        {
            get { return dados; }
            set
            {
                grade.DataSource = dados = value;
                // O DataGridView do Mono não refaz as colunas quando a lista muda de campos (a lista filha
                // ligada antes de haver o registro pai tem os campos da própria lista): refeitas aqui.
                if (value is IBindingList)
                    ((IBindingList)value).ListChanged += (s, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.Reset && grade.Columns.Count > 0 &&
                            !grade.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).SequenceEqual(Campos().Select(c => c.Name)))
                        {
                            grade.DataSource = null;
                            grade.DataSource = dados;
                        }
                    };
            }
        }
        public C1DataColumnCollection Columns { get; private set; }
        public bool AllowUpdate { get { return !grade.ReadOnly; } set { grade.ReadOnly = !value; } }
        public bool AllowColMove { get { return grade.AllowUserToOrderColumns; } set { grade.AllowUserToOrderColumns = value; } }
        public bool AllowColSelect { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowRowSelect
        {
            get { return grade.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect; }
            set { grade.SelectionMode = value ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.CellSelect; }
        }
        public bool FilterBar { get; set; }
        public string GroupByCaption { get; set; }
        public List<Image> Images { get; private set; }
        public PrintPreviewWinSettings PreviewInfo { get; private set; }
        public PrintInfo PrintInfo { get; private set; }
        public string PropBag { get; set; }

        public bool AlternatingRows
        {
            get { return alternadas; }
            set { grade.AlternatingRowsDefaultCellStyle.BackColor = (alternadas = value) ? Color.AliceBlue : Color.Empty; }
        }

        /// <summary>Linhas da lista ligada (na ordem da vista).</summary>
        public int RowCount { get { return Lista().Count; } }

        /// <summary>Posição corrente da lista ligada.</summary>
        public int Row { get { return ((ICurrencyManagerProvider)dados).CurrencyManager.Position; } }

        /// <summary>A lista ligada (o BindingSource), na ordem da vista.</summary>
        internal IList Lista()
        {
            return dados == null ? new object[0] : (IList)ListBindingHelper.GetList(dados);
        }

        /// <summary>Os campos da lista na ordem da fonte de dados, sem as relações (listas filhas).</summary>
        internal List<PropertyDescriptor> Campos()
        {
            return ListBindingHelper.GetListItemProperties(dados).Cast<PropertyDescriptor>()
                .Where(c => !typeof(IBindingList).IsAssignableFrom(c.PropertyType)).ToList();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void ExportToExcel(string arquivo)
        {
            List<PropertyDescriptor> campos = Campos();
            IList linhas = Lista();
            HSSFWorkbook livro = new HSSFWorkbook();
            ISheet folha = livro.CreateSheet();
            IRow cabecalho = folha.CreateRow(0);
            for (int c = 0; c < campos.Count; c++)
                cabecalho.CreateCell(c).SetCellValue(campos[c].DisplayName);
            for (int l = 0; l < linhas.Count; l++)
            {
                IRow linha = folha.CreateRow(l + 1);
                for (int c = 0; c < campos.Count; c++)
                {
                    object valor = campos[c].GetValue(linhas[l]);
                    TypeCode tipo = Convert.GetTypeCode(valor);
                    if (tipo >= TypeCode.SByte && tipo <= TypeCode.Decimal)
                        linha.CreateCell(c).SetCellValue(Convert.ToDouble(valor));
                    else
                        linha.CreateCell(c).SetCellValue(Convert.ToString(valor));
                }
            }
            using (FileStream saida = File.Create(arquivo))
                livro.Write(saida);
        }

        public void ExportToPDF(string arquivo)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FonteSegoe();
            List<PropertyDescriptor> campos = Campos();
            IList linhas = Lista();
            List<string[]> textos = new List<string[]> { campos.Select(c => c.DisplayName).ToArray() };
            foreach (object item in linhas)
                textos.Add(campos.Select(c => Convert.ToString(c.GetValue(item))).ToArray());

            XFont fonte = new XFont("Segoe WP", 8), negrito = new XFont("Segoe WP", 8, XFontStyleEx.Bold);
            const double margem = 30, altura = 12;
            PdfDocument documento = new PdfDocument();
            PdfPage pagina = NovaPagina(documento);
            XGraphics g = XGraphics.FromPdfPage(pagina);
            // Largura de cada coluna: a do seu texto mais largo, reduzidas juntas se não couberem na página.
            double[] larguras = new double[campos.Count];
            foreach (string[] texto in textos)
                for (int c = 0; c < texto.Length; c++)
                    larguras[c] = Math.Max(larguras[c], g.MeasureString(texto[c], negrito).Width + 6);
            double escala = Math.Min(1, (pagina.Width.Point - 2 * margem) / Math.Max(1, larguras.Sum()));

            double y = margem;
            for (int l = 0; l < textos.Count; l++)
            {
                if (y + altura > pagina.Height.Point - margem)
                {
                    g.Dispose();
                    g = XGraphics.FromPdfPage(pagina = NovaPagina(documento));
                    y = margem;
                    Escreve(g, textos[0], larguras, escala, margem, y, negrito);
                    y += altura;
                }
                Escreve(g, textos[l], larguras, escala, margem, y, l == 0 ? negrito : fonte);
                y += altura;
            }
            g.Dispose();
            documento.Save(arquivo);
        }

        private static PdfPage NovaPagina(PdfDocument documento)
        {
            PdfPage pagina = documento.AddPage();
            pagina.Size = PdfSharp.PageSize.A4;
            pagina.Orientation = PdfSharp.PageOrientation.Landscape;
            return pagina;
        }

        private static void Escreve(XGraphics g, string[] texto, double[] larguras, double escala, double x, double y, XFont fonte)
        {
            for (int c = 0; c < texto.Length; c++)
            {
                // Cortado na largura da coluna, menos um espaço antes da seguinte.
                XRect celula = new XRect(x, y, Math.Max(1, larguras[c] * escala - 3), 12);
                XGraphicsState estado = g.Save();
                g.IntersectClip(celula);
                g.DrawString(texto[c], fonte, XBrushes.Black, celula, XStringFormats.TopLeft);
                g.Restore(estado);
                x += larguras[c] * escala;
            }
        }

        /// <summary>A fonte do PDF vem embutida no PDFsharp: o mesmo resultado em qualquer sistema.</summary>
        private class FonteSegoe : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familia, bool negrito, bool italico)
            {
                return new FontResolverInfo(negrito ? "SegoeWPBold" : "SegoeWP");
            }

            public byte[] GetFont(string face)
            {
                return face == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
            }
        }
    }

    public class C1DataColumnCollection
    {
        private readonly C1TrueDBGrid grade;

        internal C1DataColumnCollection(C1TrueDBGrid grade) { this.grade = grade; }

        /// <summary>Coluna pela ordem da fonte de dados (visível ou não).</summary>
        public C1DataColumn this[int indice] { get { return new C1DataColumn(grade, grade.Campos()[indice]); } }

        /// <summary>Coluna pelo título e, se nenhum servir, pelo campo; sem distinguir maiúsculas.</summary>
        public C1DataColumn this[string nome]
        {
            get
            {
                List<PropertyDescriptor> campos = grade.Campos();
                PropertyDescriptor campo =
                    campos.FirstOrDefault(c => string.Equals(c.DisplayName, nome, StringComparison.OrdinalIgnoreCase)) ??
                    campos.FirstOrDefault(c => string.Equals(c.Name, nome, StringComparison.OrdinalIgnoreCase));
                if (campo == null)
                    throw new ArgumentException("Coluna inexistente: " + nome);
                return new C1DataColumn(grade, campo);
            }
        }
    }

    public class C1DataColumn
    {
        private readonly C1TrueDBGrid grade;
        private readonly PropertyDescriptor campo;

        internal C1DataColumn(C1TrueDBGrid grade, PropertyDescriptor campo) { this.grade = grade; this.campo = campo; }

        /// <summary>O valor guardado na linha (ordem da vista); null fora das linhas.</summary>
        public object CellValue(int linha)
        {
            IList linhas = grade.Lista();
            return linha >= 0 && linha < linhas.Count ? campo.GetValue(linhas[linha]) : null;
        }
    }

    public class PrintPreviewWinSettings
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
    }

    public class PrintInfo
    {
        public PageSettings PageSettings { get; set; }
    }
}
