/*
 * Shows a print preview of a sheet of 24 barcode labels or certificates in a ReportViewer. Callers
 * set the public properties before the form loads, because all the work runs in the Load handler.
 * These are the equipment and form codes, the first sequence number, the manufacture date, three
 * info texts and, for form code 2, a DataTable passed through DT. The handler picks an embedded
 * RDLC report from the two codes, builds 24 barcode images through ClassModule, and passes them to
 * the report as Base64 string parameters along with dates or info texts. A separate helper can
 * fill DTDados with one row per built barcode, and closing the form disposes the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using appEasy2Print.Architecture;
using MySql.Data.MySqlClient;
using Microsoft.Reporting.WinForms;
using System.Data.Odbc;

namespace appEasy2Print.Tags
{
    /// <summary>
    /// Form whose only control is the docked ReportViewer rvBarCode; its state comes from the
    /// property setters and is read once in FormTagsFormat_Load.
    /// </summary>
    public class FormFormatosEtiquetas : Form
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components = null;
        public FormFormatosEtiquetas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Helper whose BuildBarcode turns a text value into barcode image bytes for each label.
        /// </summary>
        ClassModule cm = new ClassModule();
        #region Campos

        /// <summary>
        /// Number encoded on the first label when the form code is not 2; each later label adds one
        /// to it.
        /// </summary>
        private int iSequenciaInicial = 0;
        private int iSequenciaFinal = 0;
        private string sDataFabricacao = "";
        private int iEquipamento = 0;
        private int iFormulario = 0;

        private string sInfo1 = "";
        private string sInfo2 = "";
        private string sInfo3 = "";

        /// <summary>
        /// Base64 barcode images in label order; entry n feeds report parameter sSequencia(n+1),
        /// and MontaDB adds one row per entry.
        /// </summary>
        List<string> sListBarCode = new List<string>();

        #endregion

        #region Metodos

        /// <summary>
        /// Plain get/set wrappers; values must be assigned before Show, since the Load handler
        /// reads them only once.
        /// </summary>
        public int ISequenciaInicial
        {
            get { return iSequenciaInicial; }
            set { iSequenciaInicial = value; }
        }

        public int ISequenciaFinal
        {
            get { return iSequenciaFinal; }
            set { iSequenciaFinal = value; }
        }

        public string SDataFabricacao
        {
            get { return sDataFabricacao; }
            set { sDataFabricacao = value; }
        }

        /// <summary>
        /// Equipment code: 1 and 2 select the monitor or sensor report families in the Load
        /// handler.
        /// </summary>
        public int IEquipamento
        {
            get { return iEquipamento; }
            set { iEquipamento = value; }
        }

        /// <summary>
        /// Form code: 0 labels, 1 certificates, 2 unordered monitor labels whose serials and dates
        /// come from DT.
        /// </summary>
        public int IFormulario
        {
            get { return iFormulario; }
            set { iFormulario = value; }
        }

        DataTable dt;
        /// <summary>
        /// Write-only source table used only when the form code is 2; it must hold at least 24 rows
        /// with NumeroSerie, MesFabricacao and AnoFabricacao columns.
        /// </summary>
        public DataTable DT { set { dt = value; } }

        DataTable dtDados;
        /// <summary>
        /// Target table for MontaDB; it must already exist with a 14-column schema before rows are
        /// added.
        /// </summary>
        public DataTable DTDados
        {
            get { return dtDados; }
            set { dtDados = value; }
        }

        #endregion

        /// <summary>
        /// Free texts sent as report parameters sInfo01 to sInfo03, only for the sensor reports
        /// (equipment 2).
        /// </summary>
        public string SInfo1
        {
            get { return sInfo1; }
            set { sInfo1 = value; }
        }

        public string SInfo2
        {
            get { return sInfo2; }
            set { sInfo2 = value; }
        }

        public string SInfo3
        {
            get { return sInfo3; }
            set { sInfo3 = value; }
        }

        #region FormTagsFormat_Load

        /// <summary>
        /// Chooses the RDLC resource from the equipment and form codes; if no pair matches, the
        /// resource set in InitializeComponent stays in use. Report selection must happen before
        /// SetParameters, because parameter names are checked against the chosen report.
        /// </summary>
        private void FormTagsFormat_Load(object sender, EventArgs e)
        {
            #region Selecao_De_Report

            //Monitores Etiquetas
            if (iEquipamento == 1 && iFormulario == 0)
                this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresEtiquetas.rdlc";

            //Monitores Certificados
            if (iEquipamento == 1 && iFormulario == 1)
                this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresCertificados.rdlc";

            //Monitores Etiquetas Desordenado
            if (iEquipamento == 1 && iFormulario == 2)
                this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresEtiquetasDesordenado.rdlc";

            //Sensores Etiquetas
            if (iEquipamento == 2 && iFormulario == 0)
                this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportSensoresEtiquetas.rdlc";

            //Sensores Certificados
            if (iEquipamento == 2 && iFormulario == 1)
                this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportSensoresCertificados.rdlc";

            #endregion

            #region Criar_BarCodes

            // Sequential mode for form codes other than 2: barcodes come from consecutive numbers
            // and share one manufacture date.
            if (iFormulario != 2)
            {
                // The report layout has exactly 24 barcode slots, so 24 images are always built.
                for (int i = 0; i < 24; i++)
                {
                    // With iSequenciaInicial = 1000 the labels encode 1000 through 1023.
                    byte[] barcode = cm.BuildBarcode((iSequenciaInicial + i).ToString());
                    // The image bytes become Base64 text because report parameters only carry
                    // strings.
                    string barcodeImage = Convert.ToBase64String(barcode);
                    sListBarCode.Add(barcodeImage);
                }

                #region Definir_Report_Parameters

                // Size starts at 28, enough for date, 24 barcodes and three info texts. The
                // monitor reports (equipment 1, form 0 or 1) take only 25 parameters, without the
                // info texts.
                ReportParameter[] parameters = new ReportParameter[28];

                if ((iEquipamento == 1 && iFormulario == 0) || (iEquipamento == 1 && iFormulario == 1))
                    parameters = new ReportParameter[25];

                if ((iEquipamento == 2 && iFormulario == 0) || (iEquipamento == 2 && iFormulario == 1))
                    parameters = new ReportParameter[28];

                // Slot 0 is the single shared manufacture date; slots 1 to 24 hold the barcodes in
                // label order.
                parameters[00] = new ReportParameter("sDataFabricacao", sDataFabricacao);

                parameters[01] = new ReportParameter("sSequencia01", sListBarCode[00]);
                parameters[02] = new ReportParameter("sSequencia02", sListBarCode[01]);
                parameters[03] = new ReportParameter("sSequencia03", sListBarCode[02]);
                parameters[04] = new ReportParameter("sSequencia04", sListBarCode[03]);
                parameters[05] = new ReportParameter("sSequencia05", sListBarCode[04]);
                parameters[06] = new ReportParameter("sSequencia06", sListBarCode[05]);
                parameters[07] = new ReportParameter("sSequencia07", sListBarCode[06]);
                parameters[08] = new ReportParameter("sSequencia08", sListBarCode[07]);
                parameters[09] = new ReportParameter("sSequencia09", sListBarCode[08]);
                parameters[10] = new ReportParameter("sSequencia10", sListBarCode[09]);
                parameters[11] = new ReportParameter("sSequencia11", sListBarCode[10]);
                parameters[12] = new ReportParameter("sSequencia12", sListBarCode[11]);
                parameters[13] = new ReportParameter("sSequencia13", sListBarCode[12]);
                parameters[14] = new ReportParameter("sSequencia14", sListBarCode[13]);
                parameters[15] = new ReportParameter("sSequencia15", sListBarCode[14]);
                parameters[16] = new ReportParameter("sSequencia16", sListBarCode[15]);
                parameters[17] = new ReportParameter("sSequencia17", sListBarCode[16]);
                parameters[18] = new ReportParameter("sSequencia18", sListBarCode[17]);
                parameters[19] = new ReportParameter("sSequencia19", sListBarCode[18]);
                parameters[20] = new ReportParameter("sSequencia20", sListBarCode[19]);
                parameters[21] = new ReportParameter("sSequencia21", sListBarCode[20]);
                parameters[22] = new ReportParameter("sSequencia22", sListBarCode[21]);
                parameters[23] = new ReportParameter("sSequencia23", sListBarCode[22]);
                parameters[24] = new ReportParameter("sSequencia24", sListBarCode[23]);

                // Only the sensor reports declare the three info parameters; they fill slots 25 to
                // 27 of the 28-entry array.
                if ((iEquipamento == 2 && iFormulario == 0) || (iEquipamento == 2 && iFormulario == 1))
                {
                    parameters[25] = new ReportParameter("sInfo01", sInfo1);
                    parameters[26] = new ReportParameter("sInfo02", sInfo2);
                    parameters[27] = new ReportParameter("sInfo03", sInfo3);
                }

                // The count and names sent here must match what the selected report declares.
                this.rvBarCode.LocalReport.SetParameters(parameters);

                #endregion
            }

            // Unordered mode: each label takes its serial number and manufacture date from the
            // matching row of dt instead of a running sequence.
            if (iFormulario == 2)
            {
                for (int i = 0; i < 24; i++)
                {
                    // Rows 0 to 23 of dt are read by index, so a table with fewer rows makes this
                    // throw before any parameter is set.
                    byte[] barcode = cm.BuildBarcode(dt.Rows[i]["NumeroSerie"].ToString());
                    string barcodeImage = Convert.ToBase64String(barcode);
                    sListBarCode.Add(barcodeImage);
                }

                #region Definir_Report_Parameters

                // 48 slots: indices 0 to 23 hold one date per label, and indices 24 to 47 hold the
                // 24 barcodes.
                ReportParameter[] parameters = new ReportParameter[48];

                // Each date is the month text, a slash, then characters 3 and 4 of the year text,
                // so a four-digit year shrinks to its last two digits. A year text shorter than
                // four characters makes Substring throw.
                parameters[00] = new ReportParameter("sDataFabricacao01", (dt.Rows[0]["MesFabricacao"].ToString()) + "/" + (dt.Rows[0]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[01] = new ReportParameter("sDataFabricacao02", (dt.Rows[1]["MesFabricacao"].ToString()) + "/" + (dt.Rows[1]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[02] = new ReportParameter("sDataFabricacao03", (dt.Rows[2]["MesFabricacao"].ToString()) + "/" + (dt.Rows[2]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[03] = new ReportParameter("sDataFabricacao04", (dt.Rows[3]["MesFabricacao"].ToString()) + "/" + (dt.Rows[3]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[04] = new ReportParameter("sDataFabricacao05", (dt.Rows[4]["MesFabricacao"].ToString()) + "/" + (dt.Rows[4]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[05] = new ReportParameter("sDataFabricacao06", (dt.Rows[5]["MesFabricacao"].ToString()) + "/" + (dt.Rows[5]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[06] = new ReportParameter("sDataFabricacao07", (dt.Rows[6]["MesFabricacao"].ToString()) + "/" + (dt.Rows[6]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[07] = new ReportParameter("sDataFabricacao08", (dt.Rows[7]["MesFabricacao"].ToString()) + "/" + (dt.Rows[7]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[08] = new ReportParameter("sDataFabricacao09", (dt.Rows[8]["MesFabricacao"].ToString()) + "/" + (dt.Rows[8]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[09] = new ReportParameter("sDataFabricacao10", (dt.Rows[9]["MesFabricacao"].ToString()) + "/" + (dt.Rows[9]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[10] = new ReportParameter("sDataFabricacao11", (dt.Rows[10]["MesFabricacao"].ToString()) + "/" + (dt.Rows[10]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[11] = new ReportParameter("sDataFabricacao12", (dt.Rows[11]["MesFabricacao"].ToString()) + "/" + (dt.Rows[11]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[12] = new ReportParameter("sDataFabricacao13", (dt.Rows[12]["MesFabricacao"].ToString()) + "/" + (dt.Rows[12]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[13] = new ReportParameter("sDataFabricacao14", (dt.Rows[13]["MesFabricacao"].ToString()) + "/" + (dt.Rows[13]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[14] = new ReportParameter("sDataFabricacao15", (dt.Rows[14]["MesFabricacao"].ToString()) + "/" + (dt.Rows[14]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[15] = new ReportParameter("sDataFabricacao16", (dt.Rows[15]["MesFabricacao"].ToString()) + "/" + (dt.Rows[15]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[16] = new ReportParameter("sDataFabricacao17", (dt.Rows[16]["MesFabricacao"].ToString()) + "/" + (dt.Rows[16]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[17] = new ReportParameter("sDataFabricacao18", (dt.Rows[17]["MesFabricacao"].ToString()) + "/" + (dt.Rows[17]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[18] = new ReportParameter("sDataFabricacao19", (dt.Rows[18]["MesFabricacao"].ToString()) + "/" + (dt.Rows[18]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[19] = new ReportParameter("sDataFabricacao20", (dt.Rows[19]["MesFabricacao"].ToString()) + "/" + (dt.Rows[19]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[20] = new ReportParameter("sDataFabricacao21", (dt.Rows[20]["MesFabricacao"].ToString()) + "/" + (dt.Rows[20]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[21] = new ReportParameter("sDataFabricacao22", (dt.Rows[21]["MesFabricacao"].ToString()) + "/" + (dt.Rows[21]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[22] = new ReportParameter("sDataFabricacao23", (dt.Rows[22]["MesFabricacao"].ToString()) + "/" + (dt.Rows[22]["AnoFabricacao"].ToString()).Substring(2, 2));
                parameters[23] = new ReportParameter("sDataFabricacao24", (dt.Rows[23]["MesFabricacao"].ToString()) + "/" + (dt.Rows[23]["AnoFabricacao"].ToString()).Substring(2, 2));

                // Barcode n sits at index 23 + n here, unlike sequential mode where it sits at
                // index n.
                parameters[24] = new ReportParameter("sSequencia01", sListBarCode[00]);
                parameters[25] = new ReportParameter("sSequencia02", sListBarCode[01]);
                parameters[26] = new ReportParameter("sSequencia03", sListBarCode[02]);
                parameters[27] = new ReportParameter("sSequencia04", sListBarCode[03]);
                parameters[28] = new ReportParameter("sSequencia05", sListBarCode[04]);
                parameters[29] = new ReportParameter("sSequencia06", sListBarCode[05]);
                parameters[30] = new ReportParameter("sSequencia07", sListBarCode[06]);
                parameters[31] = new ReportParameter("sSequencia08", sListBarCode[07]);
                parameters[32] = new ReportParameter("sSequencia09", sListBarCode[08]);
                parameters[33] = new ReportParameter("sSequencia10", sListBarCode[09]);
                parameters[34] = new ReportParameter("sSequencia11", sListBarCode[10]);
                parameters[35] = new ReportParameter("sSequencia12", sListBarCode[11]);
                parameters[36] = new ReportParameter("sSequencia13", sListBarCode[12]);
                parameters[37] = new ReportParameter("sSequencia14", sListBarCode[13]);
                parameters[38] = new ReportParameter("sSequencia15", sListBarCode[14]);
                parameters[39] = new ReportParameter("sSequencia16", sListBarCode[15]);
                parameters[40] = new ReportParameter("sSequencia17", sListBarCode[16]);
                parameters[41] = new ReportParameter("sSequencia18", sListBarCode[17]);
                parameters[42] = new ReportParameter("sSequencia19", sListBarCode[18]);
                parameters[43] = new ReportParameter("sSequencia20", sListBarCode[19]);
                parameters[44] = new ReportParameter("sSequencia21", sListBarCode[20]);
                parameters[45] = new ReportParameter("sSequencia22", sListBarCode[21]);
                parameters[46] = new ReportParameter("sSequencia23", sListBarCode[22]);
                parameters[47] = new ReportParameter("sSequencia24", sListBarCode[23]);

                this.rvBarCode.LocalReport.SetParameters(parameters);

                #endregion
            }

            #endregion

            // Print layout with page-width zoom shows the sheet as it will print.
            this.rvBarCode.SetDisplayMode(DisplayMode.PrintLayout);
            this.rvBarCode.ZoomMode = ZoomMode.PageWidth;

            this.WindowState = FormWindowState.Maximized;
            // Resets the cursor to the default, in case a wait cursor was set before the form was
            // shown.
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // Renders the report only after the resource and all parameters are in place.
            this.rvBarCode.RefreshReport();
        }

        #endregion

        /// <summary>
        /// Serializes an image in the given format into memory and returns its bytes as Base64, the
        /// same text form the barcode parameters use.
        /// </summary>
        public string ImageToBase64(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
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

        #region ClosingForm

        /// <summary>
        /// Runs the base closing logic and any Closing handlers first, then releases the
        /// ReportViewer.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            rvBarCode.Dispose();
        }

        #endregion

        /// <summary>
        /// Adds one row to dtDados per barcode in sListBarCode, so it reflects whatever the Load
        /// handler built. Values are passed by column position, so the table's column order and
        /// types must match these 14 values.
        /// </summary>
        private void MontaDB()
        {
            for (int i = 0; i < sListBarCode.Count; i++)
            {
                // Builds year-month-day plus time by slicing the culture-formatted current time.
                // It reads the year from characters 6 to 9, the month from 3 to 4, the day from 0
                // to 1 and the time from 11 to 18, so it relies on a day/month/year text layout
                // with a 24-hour clock.
                String sDataProdutoFormatada = DateTime.Now.ToString().Substring(6, 4) + "-" + DateTime.Now.ToString().Substring(3, 2) + "-" + DateTime.Now.ToString().Substring(0, 2) + " " + DateTime.Now.ToString().Substring(11, 8);

                // Row number counts from 1, and the sequence value repeats the numbering used for
                // the barcodes; the same timestamp fills three columns.
                dtDados.Rows.Add(
                                    (i + 1),
                                    12,
                                    "",
                                    (iSequenciaInicial + i),
                                    0,
                                    0,
                                    0,
                                    "",
                                    "",
                                    sDataProdutoFormatada,
                                    sDataProdutoFormatada,
                                    sDataProdutoFormatada,
                                    0,
                                    ""
                                );
            }
        }

        /// <summary>
        /// Standard designer disposal: managed components only on an explicit Dispose, then the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the docked viewer with a default monitor label report and wires
        /// FormTagsFormat_Load to the Load event, which is where all report setup happens.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFormatosEtiquetas));
            this.rvBarCode = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvBarCode
            // 
            this.rvBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresEtiquetas.rdlc";
            this.rvBarCode.Location = new System.Drawing.Point(0, 0);
            this.rvBarCode.Name = "rvBarCode";
            this.rvBarCode.Size = new System.Drawing.Size(1078, 460);
            this.rvBarCode.TabIndex = 0;
            // 
            // FormFormatosEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 460);
            this.Controls.Add(this.rvBarCode);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormFormatosEtiquetas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formatos das Etiquetas";
            this.Load += new System.EventHandler(this.FormTagsFormat_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvBarCode;
    }
}
