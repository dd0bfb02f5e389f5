namespace appEasy2Print.Tags
{
    partial class FormRelatoriosEtiquetasCertificados
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatoriosEtiquetasCertificados));
            this.ClassEtiquetasDataSourceN02BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rvBarCode = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.ClassEtiquetasDataSourceN02BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ClassEtiquetasDataSourceN02BindingSource
            // 
            this.ClassEtiquetasDataSourceN02BindingSource.DataSource = typeof(ClassEtiquetasDataSourceN02);
            // 
            // rvBarCode
            // 
            this.rvBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "dsEtiquetasMonitor";
            reportDataSource1.Value = this.ClassEtiquetasDataSourceN02BindingSource;
            this.rvBarCode.LocalReport.DataSources.Add(reportDataSource1);
            this.rvBarCode.LocalReport.ReportEmbeddedResource = "appEasy2Print.Tags.ReportMonitoresEtiquetasV2.rdlc";
            this.rvBarCode.Location = new System.Drawing.Point(0, 0);
            this.rvBarCode.Name = "rvBarCode";
            this.rvBarCode.Size = new System.Drawing.Size(1113, 523);
            this.rvBarCode.TabIndex = 1;
            // 
            // FormRelatoriosEtiquetasCertificados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 523);
            this.Controls.Add(this.rvBarCode);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormRelatoriosEtiquetasCertificados";
            this.Text = "Relatórios de Etiquetas e Certificados";
            this.Load += new System.EventHandler(this.FormRelatoriosEtiquetasCertificados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClassEtiquetasDataSourceN02BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvBarCode;
        private System.Windows.Forms.BindingSource ClassEtiquetasDataSourceN02BindingSource;
    }
}
