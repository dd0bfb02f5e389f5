/*
 * Opens the label-sheet and list-report forms with fixed inputs and compares, in order, what their
 * ReportViewer shows against the expected text. Shown turns each Label into its text and each
 * barcode picture into the number it scans as. Lista builds the serial, month and year table that
 * the unordered sheet and the list report take. Serials gives a run of consecutive serial strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using appEasy2Print.Tags;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace appEasy2Print.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Shows the form and returns what its viewer shows: each Label's text, and each picture
        /// as the text its barcode reads.
        /// </summary>
        public static List<string> Shown(Form form)
        {
            using (form)
            {
                form.Show();
                // The viewer's first control is its scrolling page, whose children are the shown
                // items in the order they were added.
                Control page = form.Controls.OfType<ReportViewer>().Single().Controls[0];
                return page.Controls.Cast<Control>().Select(c => c is PictureBox p ? BarcodeTests.Read(p.Image) : c.Text).ToList();
            }
        }

        public static DataTable Lista(params int[] serieMesAno)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("NumeroSerie", typeof(int));
            dt.Columns.Add("MesFabricacao", typeof(int));
            dt.Columns.Add("AnoFabricacao", typeof(int));
            // Values are read three at a time as serial, month and year, so the array length must
            // be a multiple of three.
            for (int i = 0; i < serieMesAno.Length; i += 3)
                dt.Rows.Add(serieMesAno[i], serieMesAno[i + 1], serieMesAno[i + 2]);
            return dt;
        }

        public static IEnumerable<string> Serials(int first, int count)
        {
            return Enumerable.Range(first, count).Select(n => n.ToString());
        }

        [Fact]
        public void RangeSheetShowsTheDateTheInfoLinesAndTheSerialsInOrder()
        {
            FormFormatosEtiquetas form = new FormFormatosEtiquetas { IEquipamento = 2, IFormulario = 0, ISequenciaInicial = 1000, ISequenciaFinal = 1023, SDataFabricacao = "JAN/26", SInfo1 = "Linha 1", SInfo2 = "Linha 2", SInfo3 = "Linha 3" };

            // The range runs from 1000 to 1023, which is 24 serials, one for each label on a
            // sheet.
            Assert.Equal(new[] { "JAN/26", "Linha 1", "Linha 2", "Linha 3" }.Concat(Serials(1000, 24)), Shown(form));
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(1, 1)]
        [InlineData(2, 1)]
        public void EveryRangeSheetOpensItsReportWith24Barcodes(int iEquipamento, int iFormulario)
        {
            FormFormatosEtiquetas form = new FormFormatosEtiquetas { IEquipamento = iEquipamento, IFormulario = iFormulario, ISequenciaInicial = 7, SDataFabricacao = "FEV/26" };

            // Blank info lines show nothing because the viewer skips empty values. The 24 serials
            // follow from the start value alone, with no end value set.
            Assert.Equal(new[] { "FEV/26" }.Concat(Serials(7, 24)), Shown(form));
        }

        [Fact]
        public void UnorderedSheetShowsEachRowsDateAndBarcodeInTheListsOrder()
        {
            // Row i has serial 9000 - i, month i % 12 + 1 and year 2015 + i / 12; for example, i =
            // 13 gives 8987, 2 and 2016.
            int[] rows = Enumerable.Range(0, 24).SelectMany(i => new[] { 9000 - i, i % 12 + 1, 2015 + i / 12 }).ToArray();
            FormFormatosEtiquetas form = new FormFormatosEtiquetas { IEquipamento = 1, IFormulario = 2, DT = Lista(rows) };

            // Each row shows its month and two-digit year, then its barcode, so i = 13 gives
            // "2/16" followed by "8987".
            var expected = Enumerable.Range(0, 24).SelectMany(i => new[] { (i % 12 + 1) + "/" + (15 + i / 12), (9000 - i).ToString() });
            Assert.Equal(expected, Shown(form));
        }

        [Fact]
        public void UnorderedSheetOfFewerThan24RowsThrows()
        {
            // This gives 23 rows, one short of a full sheet of 24.
            int[] rows = Enumerable.Range(0, 23).SelectMany(i => new[] { 9000 + i, 1, 2026 }).ToArray();
            FormFormatosEtiquetas form = new FormFormatosEtiquetas { IEquipamento = 1, IFormulario = 2, DT = Lista(rows) };

            Exception thrown = null;
            // The test expects the failure to arrive through Application.ThreadException while the
            // form shows, not as an exception thrown out of Show, so it is captured here.
            ThreadExceptionEventHandler handler = (sender, e) => thrown = e.Exception;
            Application.ThreadException += handler;
            using (form)
                form.Show();
            Application.ThreadException -= handler;

            Assert.IsType<IndexOutOfRangeException>(thrown);
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(1, 1)]
        [InlineData(2, 0)]
        [InlineData(2, 1)]
        public void ListReportShowsEachRowsMonthNumberAndBarcode(int iEquipamento, int iFormulario)
        {
            FormRelatoriosEtiquetasCertificados form = new FormRelatoriosEtiquetasCertificados { IEquipamento = iEquipamento, IFormulario = iFormulario, DT = Lista(5001, 3, 2026, 5002, 12, 2025) };

            // Month 3 of 2026 shows as MAR/26. Each serial appears twice, once as text and once
            // through its scanned barcode.
            Assert.Equal(new[] { "MAR/26", "5001", "5001", "DEZ/25", "5002", "5002" }, Shown(form));
        }
    }
}
