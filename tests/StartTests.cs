/*
 * Drives the main form as a user would. With the stored start serial reset to 0, it picks the
 * fourth sheet format, enters 3000 and one info line, and clicks the sheet button. It then checks
 * that 3000 was saved to the registry and that the single open sheet form shows that info line and
 * 24 serials from 3000.
 */
using System.Linq;
using System.Windows.Forms;
using appEasy2Print.Architecture;
using appEasy2Print.Tags;
using Xunit;

namespace appEasy2Print.Tests
{
    public class StartTests
    {
        static T Find<T>(Form form, string sName) where T : Control
        {
            // Nested controls are searched too, and Single fails unless exactly one control has
            // that name.
            return (T)form.Controls.Find(sName, true).Single();
        }

        [Fact]
        public void SheetButtonOpensTheChosenSheetAndStoresTheStart()
        {
            ClassModule cm = new ClassModule();
            cm.existRegistry();
            cm.saveRegistry("NumeroSerieInicial", "0");

            using (FormPrincipal form = new FormPrincipal())
            {
                form.Show();
                Find<ComboBox>(form, "cbFormato").SelectedIndex = 3;
                Find<NumericUpDown>(form, "nudSequenciaInicial").Value = 3000;
                Find<TextBox>(form, "txtInfo1").Text = "Lote 7";
                Find<Button>(form, "btnFolha").PerformClick();
            }

            Assert.Equal("3000", cm.readRegistry("NumeroSerieInicial"));
            FormFormatosEtiquetas sheet = Application.OpenForms.OfType<FormFormatosEtiquetas>().Single();
            Assert.Equal(new[] { "Lote 7" }.Concat(ReportTests.Serials(3000, 24)), ReportTests.Shown(sheet));
        }
    }
}
