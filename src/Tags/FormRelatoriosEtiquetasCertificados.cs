/*
 * Turns a caller-supplied table of items into printable labels or certificates in an embedded
 * report viewer. The caller assigns DT (and the equipment and form codes) before showing the form,
 * because the Load handler reads them directly. On Load, each source row becomes one row of a new
 * three-column table holding a month/year manufacturing date, the serial number and a base64
 * barcode. An RDLC report is then chosen from the equipment and form codes, and the new table is
 * bound to the report's binding source. Among the public properties, Load reads only the equipment
 * and form codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using appEasy2Print.Architecture;
using Microsoft.Reporting.WinForms;

namespace appEasy2Print.Tags
{
    public partial class FormRelatoriosEtiquetasCertificados : Form
    {
        #region Atributos
        /// <summary>
        /// Source rows; Load expects the columns MesFabricacao, AnoFabricacao and NumeroSerie in
        /// every row.
        /// </summary>
        private DataTable dt;
        public int ISequenciaInicial {
            get {
                return iSequenciaInicial;
            }
            set {
                this.iSequenciaInicial = value;
            }
        } int iSequenciaInicial = 0;
        public int ISequenciaFinal {
            get {
                return iSequenciaFinal;
            }
            set {
                this.iSequenciaFinal = value;
            }
        } int iSequenciaFinal = 0;
        public string SDataFabricacao {
            get {
                return sDataFabricacao;
            }
            set {
                this.sDataFabricacao = value;
            }
        } string sDataFabricacao = "";
        public int IEquipamento {
            get {
                return iEquipamento;
            }
            set {
                this.iEquipamento = value;
            }
        } int iEquipamento = 0;
        public int IFormulario {
            get {
                return iFormulario;
            }
            set {
                this.iFormulario = value;
            }
        } int iFormulario = 0;
        /// <summary>
        /// Write-only; it must be set before the form is shown, otherwise Load reads Rows from a
        /// null table.
        /// </summary>
        public DataTable DT {
            set {
                this.dt = value;
            }
        }
        #endregion

        #region Objetos
        ClassModule cm = new ClassModule();
        #endregion

        #region Construtores
        public FormRelatoriosEtiquetasCertificados()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos        
        private void FormRelatoriosEtiquetasCertificados_Load(object sender, EventArgs e)
        {
            // An empty table shows a warning and leaves the viewer with no data bound.
            if (dt.Rows.Count > 0)
            {
                // Tabela
                DataTable dtEtiquetas = new DataTable();
                // Three string columns, filled positionally by the Rows.Add call in the loop, so
                // their order must match the arguments there.
                dtEtiquetas.Columns.Add("DataFabricacao", typeof(System.String));
                dtEtiquetas.Columns.Add("NumeroSerie", typeof(System.String));
                dtEtiquetas.Columns.Add("Sequencia01", typeof(System.String));
                dtEtiquetas.TableName = "EtiquetasMonitor";
                // Meses
                List<string> listMeses = new List<string>();
                listMeses.Add("JAN");
                listMeses.Add("FEV");
                listMeses.Add("MAR");
                listMeses.Add("ABR");
                listMeses.Add("MAI");
                listMeses.Add("JUN");
                listMeses.Add("JUL");
                listMeses.Add("AGO");
                listMeses.Add("SET");
                listMeses.Add("OUT");
                listMeses.Add("NOV");
                listMeses.Add("DEZ");
                // Preenche a tabela
                foreach (DataRow dr in dt.Rows)
                {
                    // MesFabricacao is the month 1 to 12, so month minus one indexes the list (3
                    // gives "MAR"). AnoFabricacao must be at least four characters, and its third and
                    // fourth become the two-digit year after the slash.
                    string sDataFabricacao = listMeses[Convert.ToInt32(dr["MesFabricacao"]) - 1] + "/" + dr["AnoFabricacao"].ToString().Substring(2, 2);
                    string sNumeroSerie = dr["NumeroSerie"].ToString();
                    // The barcode bytes go into Sequencia01 as base64 text, so the report receives
                    // a string column rather than binary data.
                    Byte[] barCode = cm.BuildBarcode(sNumeroSerie);
                    string base64String = Convert.ToBase64String(barCode);
                    dtEtiquetas.Rows.Add(sDataFabricacao, sNumeroSerie, base64String);
                }
                // Abre o relatório adequado
                if (iEquipamento == 1 && iFormulario == 0)
                    rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresEtiquetasV2.rdlc";
                // Codes 1 and 2 for equipment with form 0 or 1 select one of four reports; any
                // other pair keeps the report set in the designer, ReportMonitoresEtiquetasV2.
                if (iEquipamento == 1 && iFormulario == 1)
                    rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresCertificados.rdlc";
                if (iEquipamento == 2 && iFormulario == 0)
                    rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportSensoresEtiquetas.rdlc";
                if (iEquipamento == 2 && iFormulario == 1)
                    rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportSensoresCertificados.rdlc";
                // Replaces the designer's type-based data source with the filled table; the report
                // reads it through the data source named dsEtiquetasMonitor.
                ClassEtiquetasDataSourceN02BindingSource.DataSource = dtEtiquetas;
                rvBarCode.SetDisplayMode(DisplayMode.PrintLayout);
                rvBarCode.ZoomMode = ZoomMode.PageWidth;
                // Layout and zoom are set before RefreshReport, so the first render already uses
                // print layout at page width.
                rvBarCode.RefreshReport();
                Cursor.Current = Cursors.WaitCursor;
            }            
            else
            {
                string sMensagem = "Não achou nenhum informação para imprimir!";
                MessageBox.Show(sMensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Writes the image into a memory stream in the given format, then base64-encodes the
        /// stream's bytes; the stream is disposed when the method returns.
        /// </summary>
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();
                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // The viewer is disposed only after the base OnClosing has run, so any Closing
            // handlers still see a live viewer.
            this.rvBarCode.Dispose();
        }
        #endregion
    }
}
