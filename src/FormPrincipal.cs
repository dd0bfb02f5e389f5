/*
 * Drives the program's main window, which has three tabs. The first tab gathers a format, a
 * starting serial, a date, three info lines and a typed list of serials in dtLista, then opens a
 * sheet or a report form with them. The other two tabs list equipment and equipment types from
 * ViewData in read-only grids. Clicking a row copies it into the edit fields and sets IIDAgent on
 * ce or ct. Novo, Alterar and Excluir copy the fields back and run SaveNew, ChangeRecord or
 * RemoveRecord through Gravar, which reloads both lists with Carregar. cf.BShowActive is the one
 * filter that both lists share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using appEasy2Print.Architecture;
using appEasy2Print.Tags;

namespace appEasy2Print
{
    /// <summary>
    /// Main window: opens the label and certificate sheets and the list reports, and keeps the
    /// equipment and equipment-type registers.
    /// </summary>
    public class FormPrincipal : Form
    {
        public FormPrincipal()
        {
            InitializeComponent();
        }

        #region Objetos

        ClassModule cm = new ClassModule();
        ClassConfig cf = new ClassConfig();
        /// <summary>
        /// ce and ct hold the record being edited. The click handlers set its IIDAgent, and
        /// LerEquipamento or LerTipo set its other fields before Gravar runs the change.
        /// </summary>
        ClassEquipamentos ce = new ClassEquipamentos();
        ClassTiposDeEquipamentos ct = new ClassTiposDeEquipamentos();

        /// <summary>
        /// IEquipamento and IFormulario of each sheet, in the order cbFormato lists them.
        /// </summary>
        int[,] iFormatos = { { 1, 0 }, { 1, 1 }, { 1, 2 }, { 2, 0 }, { 2, 1 } };

        /// <summary>
        /// The list of serials that the user types, handed on as DT.
        /// </summary>
        DataTable dtLista = new DataTable();

        #endregion

        #region Metodos

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
            // The columns are added before the grid is bound, so dgvLista opens with three empty
            // integer columns the user can type into.
            dtLista.Columns.Add("NumeroSerie", typeof(int));
            dtLista.Columns.Add("MesFabricacao", typeof(int));
            dtLista.Columns.Add("AnoFabricacao", typeof(int));
            dgvLista.DataSource = dtLista;
            // Selecting the first format here keeps SelectedIndex from being -1, which would make
            // the iFormatos lookups in the button handlers throw.
            cbFormato.SelectedIndex = 0;
            // This reads the value that btnFolha_Click saves, so the next start carries over
            // between runs. It must lie between 0 and int.MaxValue, the control's limits.
            nudSequenciaInicial.Value = Convert.ToDecimal(cm.readRegistry("NumeroSerieInicial"));
            Carregar();
        }

        #region Etiquetas_E_Certificados

        private void btnFolha_Click(object sender, EventArgs e)
        {
            // The control has no decimal places and a maximum of int.MaxValue, so the cast keeps
            // the whole value.
            int iSequenciaInicial = (int)nudSequenciaInicial.Value;
            cm.saveRegistry("NumeroSerieInicial", iSequenciaInicial.ToString());
            // This commits a grid row still being edited, so the row the user just typed reaches
            // dtLista before it is handed on.
            this.BindingContext[dtLista].EndCurrentEdit();

            FormFormatosEtiquetas form = new FormFormatosEtiquetas();
            // The combo index picks a row of iFormatos. For example, index 3, "Sensores -
            // Etiquetas", gives IEquipamento 2 and IFormulario 0.
            form.IEquipamento = iFormatos[cbFormato.SelectedIndex, 0];
            form.IFormulario = iFormatos[cbFormato.SelectedIndex, 1];
            form.ISequenciaInicial = iSequenciaInicial;
            // One sheet spans 24 serials, so a start of 100 gives a final serial of 123.
            form.ISequenciaFinal = iSequenciaInicial + 23;
            form.SDataFabricacao = txtDataFabricacao.Text;
            form.SInfo1 = txtInfo1.Text;
            form.SInfo2 = txtInfo2.Text;
            form.SInfo3 = txtInfo3.Text;
            form.DT = dtLista;
            form.Show();
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            this.BindingContext[dtLista].EndCurrentEdit();

            // The report form gets only the format and the list, not the serial range, date or
            // info lines.
            FormRelatoriosEtiquetasCertificados form = new FormRelatoriosEtiquetasCertificados();
            form.IEquipamento = iFormatos[cbFormato.SelectedIndex, 0];
            form.IFormulario = iFormatos[cbFormato.SelectedIndex, 1];
            form.DT = dtLista;
            form.Show();
        }

        #endregion

        #region Cadastros

        /// <summary>
        /// Lists both registers and fills the fields with the first record of each.
        /// </summary>
        private void Carregar()
        {
            try
            {
                // One ViewData call fills both the equipment grid and the cbTipo choices. The
                // combo shows Description and returns IDAgent as its value.
                DataSet ds = ce.ViewData(cf.BShowActive);
                dgvEquipamentos.DataSource = ds.Tables["Equipamentos"];
                cbTipo.DataSource = ds.Tables["TiposDeEquipamento"];
                // DoTheBindings and the field filling run only when the list has rows, so with an
                // empty list the fields keep their current text.
                if (ds.Tables["Equipamentos"].Rows.Count > 0)
                {
                    ce.DoTheBindings();
                    txtDescricao.Text = ce.SDescription;
                    txtVersao.Text = ce.SVersion;
                    cbTipo.SelectedValue = ce.IIDEquipmentTypes;
                    chkAtivo.Checked = ce.BActive;
                }

                // ds is reused for the types list, which feeds only dgvTipos.
                ds = ct.ViewData(cf.BShowActive);
                dgvTipos.DataSource = ds.Tables["TiposDeEquipamento"];
                if (ds.Tables["TiposDeEquipamento"].Rows.Count > 0)
                {
                    ct.DoTheBindings();
                    txtDescricaoTipo.Text = ct.SDescription;
                    chkAtivoTipo.Checked = ct.BActive;
                }
            }
            catch (Exception ex)
            {
                // If the equipment part throws, the error is recorded and the types list is not
                // loaded on this pass.
                cm.OccurrenceRecordOfError(ex);
            }
        }

        /// <summary>
        /// An empty description sends nothing; otherwise runs the change and lists again.
        /// </summary>
        private void Gravar(string sDescricao, Action acao)
        {
            // Text that is blank or only spaces shows INCOMPLETO and skips the change. For
            // deletions the box text is passed, so an empty box also blocks removal.
            if (sDescricao.Trim() == "")
            {
                cm.FeedBackFrame("INCOMPLETO");
                return;
            }
            try
            {
                acao();
                // The success message and the reload come only after acao returns. On an exception
                // the fields keep the user's input.
                cm.FeedBackFrame("SUCESSO");
                Carregar();
            }
            catch (Exception ex)
            {
                cm.OccurrenceRecordOfError(ex);
            }
        }

        private void chkSomenteAtivos_CheckedChanged(object sender, EventArgs e)
        {
            if (cf.BShowActive == ((CheckBox)sender).Checked)
                return;
            cf.BShowActive = ((CheckBox)sender).Checked;
            chkSomenteAtivos.Checked = chkSomenteAtivosTipos.Checked = cf.BShowActive;
            Carregar();
        }

        private void dgvEquipamentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, which has no record to show.
            if (e.RowIndex < 0)
                return;
            DataRowView dr = (DataRowView)dgvEquipamentos.Rows[e.RowIndex].DataBoundItem;
            ce.IIDAgent = Convert.ToInt32(dr["IDAgent"]);
            txtDescricao.Text = dr["Description"].ToString();
            txtVersao.Text = dr["Version"].ToString();
            cbTipo.SelectedValue = Convert.ToInt32(dr["IDEquipmentTypes"]);
            // In the equipment table Active arrives as text. Only "Sim" checks the box.
            chkAtivo.Checked = dr["Active"].ToString() == "Sim";
        }

        private void LerEquipamento()
        {
            ce.SDescription = txtDescricao.Text;
            ce.SVersion = txtVersao.Text;
            // With no type selected, SelectedValue is null and Convert.ToInt32 gives 0.
            ce.IIDEquipmentTypes = Convert.ToInt32(cbTipo.SelectedValue);
            ce.BActive = chkAtivo.Checked;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LerEquipamento();
            // LerEquipamento must run first so Gravar checks the description just typed.
            Gravar(ce.SDescription, ce.SaveNew);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            LerEquipamento();
            // ChangeRecord acts on whichever IIDAgent ce holds. LerEquipamento never sets it; the
            // last row click does.
            Gravar(ce.SDescription, ce.ChangeRecord);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The record is removed only when the user confirms in MsgBox.
            if (cm.MsgBox("Deseja excluir o equipamento " + txtDescricao.Text + "?"))
                Gravar(txtDescricao.Text, ce.RemoveRecord);
        }

        private void dgvTipos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRowView dr = (DataRowView)dgvTipos.Rows[e.RowIndex].DataBoundItem;
            ct.IIDAgent = Convert.ToInt32(dr["IDAgent"]);
            txtDescricaoTipo.Text = dr["Description"].ToString();
            // In the types table Active must convert straight to a boolean.
            chkAtivoTipo.Checked = Convert.ToBoolean(dr["Active"]);
        }

        private void LerTipo()
        {
            // Types carry only a description and an active flag, so there is no version or type to
            // read.
            ct.SDescription = txtDescricaoTipo.Text;
            ct.BActive = chkAtivoTipo.Checked;
        }

        private void btnNovoTipo_Click(object sender, EventArgs e)
        {
            LerTipo();
            Gravar(ct.SDescription, ct.SaveNew);
        }

        private void btnAlterarTipo_Click(object sender, EventArgs e)
        {
            LerTipo();
            Gravar(ct.SDescription, ct.ChangeRecord);
        }

        private void btnExcluirTipo_Click(object sender, EventArgs e)
        {
            if (cm.MsgBox("Deseja excluir o tipo " + txtDescricaoTipo.Text + "?"))
                Gravar(txtDescricaoTipo.Text, ct.RemoveRecord);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires every event, including both filter boxes to one handler and
        /// Load to FormPrincipal_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcPrincipal = new System.Windows.Forms.TabControl();
            this.tpEtiquetas = new System.Windows.Forms.TabPage();
            this.tpEquipamentos = new System.Windows.Forms.TabPage();
            this.tpTiposDeEquipamento = new System.Windows.Forms.TabPage();
            this.lblFormato = new System.Windows.Forms.Label();
            this.cbFormato = new System.Windows.Forms.ComboBox();
            this.lblSequenciaInicial = new System.Windows.Forms.Label();
            this.nudSequenciaInicial = new System.Windows.Forms.NumericUpDown();
            this.lblDataFabricacao = new System.Windows.Forms.Label();
            this.txtDataFabricacao = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtInfo1 = new System.Windows.Forms.TextBox();
            this.txtInfo2 = new System.Windows.Forms.TextBox();
            this.txtInfo3 = new System.Windows.Forms.TextBox();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.btnFolha = new System.Windows.Forms.Button();
            this.btnRelatorio = new System.Windows.Forms.Button();
            this.dgvEquipamentos = new System.Windows.Forms.DataGridView();
            this.chkSomenteAtivos = new System.Windows.Forms.CheckBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblVersao = new System.Windows.Forms.Label();
            this.txtVersao = new System.Windows.Forms.TextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.dgvTipos = new System.Windows.Forms.DataGridView();
            this.chkSomenteAtivosTipos = new System.Windows.Forms.CheckBox();
            this.lblDescricaoTipo = new System.Windows.Forms.Label();
            this.txtDescricaoTipo = new System.Windows.Forms.TextBox();
            this.chkAtivoTipo = new System.Windows.Forms.CheckBox();
            this.btnNovoTipo = new System.Windows.Forms.Button();
            this.btnAlterarTipo = new System.Windows.Forms.Button();
            this.btnExcluirTipo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSequenciaInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipos)).BeginInit();
            this.tcPrincipal.SuspendLayout();
            this.tpEtiquetas.SuspendLayout();
            this.tpEquipamentos.SuspendLayout();
            this.tpTiposDeEquipamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPrincipal
            // 
            this.tcPrincipal.Controls.Add(this.tpEtiquetas);
            this.tcPrincipal.Controls.Add(this.tpEquipamentos);
            this.tcPrincipal.Controls.Add(this.tpTiposDeEquipamento);
            this.tcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPrincipal.Name = "tcPrincipal";
            // 
            // tpEtiquetas
            // 
            this.tpEtiquetas.Controls.Add(this.lblFormato);
            this.tpEtiquetas.Controls.Add(this.cbFormato);
            this.tpEtiquetas.Controls.Add(this.lblSequenciaInicial);
            this.tpEtiquetas.Controls.Add(this.nudSequenciaInicial);
            this.tpEtiquetas.Controls.Add(this.lblDataFabricacao);
            this.tpEtiquetas.Controls.Add(this.txtDataFabricacao);
            this.tpEtiquetas.Controls.Add(this.lblInfo);
            this.tpEtiquetas.Controls.Add(this.txtInfo1);
            this.tpEtiquetas.Controls.Add(this.txtInfo2);
            this.tpEtiquetas.Controls.Add(this.txtInfo3);
            this.tpEtiquetas.Controls.Add(this.dgvLista);
            this.tpEtiquetas.Controls.Add(this.btnFolha);
            this.tpEtiquetas.Controls.Add(this.btnRelatorio);
            this.tpEtiquetas.Name = "tpEtiquetas";
            this.tpEtiquetas.Text = "Etiquetas e certificados";
            // 
            // tpEquipamentos
            // 
            this.tpEquipamentos.Controls.Add(this.dgvEquipamentos);
            this.tpEquipamentos.Controls.Add(this.chkSomenteAtivos);
            this.tpEquipamentos.Controls.Add(this.lblDescricao);
            this.tpEquipamentos.Controls.Add(this.txtDescricao);
            this.tpEquipamentos.Controls.Add(this.lblVersao);
            this.tpEquipamentos.Controls.Add(this.txtVersao);
            this.tpEquipamentos.Controls.Add(this.lblTipo);
            this.tpEquipamentos.Controls.Add(this.cbTipo);
            this.tpEquipamentos.Controls.Add(this.chkAtivo);
            this.tpEquipamentos.Controls.Add(this.btnNovo);
            this.tpEquipamentos.Controls.Add(this.btnAlterar);
            this.tpEquipamentos.Controls.Add(this.btnExcluir);
            this.tpEquipamentos.Name = "tpEquipamentos";
            this.tpEquipamentos.Text = "Equipamentos";
            // 
            // tpTiposDeEquipamento
            // 
            this.tpTiposDeEquipamento.Controls.Add(this.dgvTipos);
            this.tpTiposDeEquipamento.Controls.Add(this.chkSomenteAtivosTipos);
            this.tpTiposDeEquipamento.Controls.Add(this.lblDescricaoTipo);
            this.tpTiposDeEquipamento.Controls.Add(this.txtDescricaoTipo);
            this.tpTiposDeEquipamento.Controls.Add(this.chkAtivoTipo);
            this.tpTiposDeEquipamento.Controls.Add(this.btnNovoTipo);
            this.tpTiposDeEquipamento.Controls.Add(this.btnAlterarTipo);
            this.tpTiposDeEquipamento.Controls.Add(this.btnExcluirTipo);
            this.tpTiposDeEquipamento.Name = "tpTiposDeEquipamento";
            this.tpTiposDeEquipamento.Text = "Tipos de equipamento";
            // 
            // lblFormato
            // 
            this.lblFormato.AutoSize = true;
            this.lblFormato.Location = new System.Drawing.Point(12, 15);
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.Text = "Formato:";
            // 
            // cbFormato
            // 
            this.cbFormato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormato.Items.AddRange(new object[] { "Monitores - Etiquetas", "Monitores - Certificados", "Monitores - Etiquetas desordenadas", "Sensores - Etiquetas", "Sensores - Certificados" });
            this.cbFormato.Location = new System.Drawing.Point(170, 12);
            this.cbFormato.Name = "cbFormato";
            this.cbFormato.Size = new System.Drawing.Size(300, 24);
            // 
            // lblSequenciaInicial
            // 
            this.lblSequenciaInicial.AutoSize = true;
            this.lblSequenciaInicial.Location = new System.Drawing.Point(12, 45);
            this.lblSequenciaInicial.Name = "lblSequenciaInicial";
            this.lblSequenciaInicial.Text = "Sequência inicial:";
            // 
            // nudSequenciaInicial
            // 
            this.nudSequenciaInicial.Location = new System.Drawing.Point(170, 42);
            this.nudSequenciaInicial.Maximum = new decimal(int.MaxValue);
            this.nudSequenciaInicial.Name = "nudSequenciaInicial";
            this.nudSequenciaInicial.Size = new System.Drawing.Size(150, 23);
            // 
            // lblDataFabricacao
            // 
            this.lblDataFabricacao.AutoSize = true;
            this.lblDataFabricacao.Location = new System.Drawing.Point(12, 75);
            this.lblDataFabricacao.Name = "lblDataFabricacao";
            this.lblDataFabricacao.Text = "Data de fabricação:";
            // 
            // txtDataFabricacao
            // 
            this.txtDataFabricacao.Location = new System.Drawing.Point(170, 72);
            this.txtDataFabricacao.Name = "txtDataFabricacao";
            this.txtDataFabricacao.Size = new System.Drawing.Size(150, 23);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 105);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "Informações:";
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(170, 102);
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(180, 23);
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(360, 102);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(180, 23);
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new System.Drawing.Point(550, 102);
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new System.Drawing.Size(180, 23);
            // 
            // dgvLista
            // 
            this.dgvLista.Location = new System.Drawing.Point(12, 135);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.Size = new System.Drawing.Size(720, 200);
            // 
            // btnFolha
            // 
            this.btnFolha.Click += new System.EventHandler(this.btnFolha_Click);
            this.btnFolha.Location = new System.Drawing.Point(12, 345);
            this.btnFolha.Name = "btnFolha";
            this.btnFolha.Size = new System.Drawing.Size(150, 30);
            this.btnFolha.Text = "Abrir folha";
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            this.btnRelatorio.Location = new System.Drawing.Point(170, 345);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(150, 30);
            this.btnRelatorio.Text = "Abrir relatório";
            // 
            // dgvEquipamentos
            // 
            this.dgvEquipamentos.AllowUserToAddRows = false;
            this.dgvEquipamentos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEquipamentos_CellClick);
            this.dgvEquipamentos.Location = new System.Drawing.Point(12, 12);
            this.dgvEquipamentos.Name = "dgvEquipamentos";
            this.dgvEquipamentos.ReadOnly = true;
            this.dgvEquipamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEquipamentos.Size = new System.Drawing.Size(720, 220);
            // 
            // chkSomenteAtivos
            // 
            this.chkSomenteAtivos.AutoSize = true;
            this.chkSomenteAtivos.CheckedChanged += new System.EventHandler(this.chkSomenteAtivos_CheckedChanged);
            this.chkSomenteAtivos.Location = new System.Drawing.Point(12, 240);
            this.chkSomenteAtivos.Name = "chkSomenteAtivos";
            this.chkSomenteAtivos.Text = "Somente ativos";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 270);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(110, 267);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(250, 23);
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.Location = new System.Drawing.Point(380, 270);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Text = "Versão:";
            // 
            // txtVersao
            // 
            this.txtVersao.Location = new System.Drawing.Point(460, 267);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Size = new System.Drawing.Size(150, 23);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(12, 300);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.DisplayMember = "Description";
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Location = new System.Drawing.Point(110, 297);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(250, 24);
            this.cbTipo.ValueMember = "IDAgent";
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(380, 299);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Text = "Ativo";
            // 
            // btnNovo
            // 
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnNovo.Location = new System.Drawing.Point(12, 335);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(150, 30);
            this.btnNovo.Text = "Novo";
            // 
            // btnAlterar
            // 
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            this.btnAlterar.Location = new System.Drawing.Point(170, 335);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(150, 30);
            this.btnAlterar.Text = "Alterar";
            // 
            // btnExcluir
            // 
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.btnExcluir.Location = new System.Drawing.Point(328, 335);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(150, 30);
            this.btnExcluir.Text = "Excluir";
            // 
            // dgvTipos
            // 
            this.dgvTipos.AllowUserToAddRows = false;
            this.dgvTipos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTipos_CellClick);
            this.dgvTipos.Location = new System.Drawing.Point(12, 12);
            this.dgvTipos.Name = "dgvTipos";
            this.dgvTipos.ReadOnly = true;
            this.dgvTipos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTipos.Size = new System.Drawing.Size(720, 220);
            // 
            // chkSomenteAtivosTipos
            // 
            this.chkSomenteAtivosTipos.AutoSize = true;
            this.chkSomenteAtivosTipos.CheckedChanged += new System.EventHandler(this.chkSomenteAtivos_CheckedChanged);
            this.chkSomenteAtivosTipos.Location = new System.Drawing.Point(12, 240);
            this.chkSomenteAtivosTipos.Name = "chkSomenteAtivosTipos";
            this.chkSomenteAtivosTipos.Text = "Somente ativos";
            // 
            // lblDescricaoTipo
            // 
            this.lblDescricaoTipo.AutoSize = true;
            this.lblDescricaoTipo.Location = new System.Drawing.Point(12, 270);
            this.lblDescricaoTipo.Name = "lblDescricaoTipo";
            this.lblDescricaoTipo.Text = "Descrição:";
            // 
            // txtDescricaoTipo
            // 
            this.txtDescricaoTipo.Location = new System.Drawing.Point(110, 267);
            this.txtDescricaoTipo.Name = "txtDescricaoTipo";
            this.txtDescricaoTipo.Size = new System.Drawing.Size(250, 23);
            // 
            // chkAtivoTipo
            // 
            this.chkAtivoTipo.AutoSize = true;
            this.chkAtivoTipo.Location = new System.Drawing.Point(380, 269);
            this.chkAtivoTipo.Name = "chkAtivoTipo";
            this.chkAtivoTipo.Text = "Ativo";
            // 
            // btnNovoTipo
            // 
            this.btnNovoTipo.Click += new System.EventHandler(this.btnNovoTipo_Click);
            this.btnNovoTipo.Location = new System.Drawing.Point(12, 305);
            this.btnNovoTipo.Name = "btnNovoTipo";
            this.btnNovoTipo.Size = new System.Drawing.Size(150, 30);
            this.btnNovoTipo.Text = "Novo";
            // 
            // btnAlterarTipo
            // 
            this.btnAlterarTipo.Click += new System.EventHandler(this.btnAlterarTipo_Click);
            this.btnAlterarTipo.Location = new System.Drawing.Point(170, 305);
            this.btnAlterarTipo.Name = "btnAlterarTipo";
            this.btnAlterarTipo.Size = new System.Drawing.Size(150, 30);
            this.btnAlterarTipo.Text = "Alterar";
            // 
            // btnExcluirTipo
            // 
            this.btnExcluirTipo.Click += new System.EventHandler(this.btnExcluirTipo_Click);
            this.btnExcluirTipo.Location = new System.Drawing.Point(328, 305);
            this.btnExcluirTipo.Name = "btnExcluirTipo";
            this.btnExcluirTipo.Size = new System.Drawing.Size(150, 30);
            this.btnExcluirTipo.Text = "Excluir";
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.tcPrincipal);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Name = "FormPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "appEasy2Print";
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSequenciaInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipos)).EndInit();
            this.tcPrincipal.ResumeLayout(false);
            this.tpEtiquetas.ResumeLayout(false);
            this.tpEquipamentos.ResumeLayout(false);
            this.tpTiposDeEquipamento.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Each control is created in InitializeComponent, which the constructor runs before Load
        /// fires.
        /// </summary>
        private System.Windows.Forms.TabControl tcPrincipal;
        private System.Windows.Forms.TabPage tpEtiquetas;
        private System.Windows.Forms.TabPage tpEquipamentos;
        private System.Windows.Forms.TabPage tpTiposDeEquipamento;
        private System.Windows.Forms.Label lblFormato;
        private System.Windows.Forms.ComboBox cbFormato;
        private System.Windows.Forms.Label lblSequenciaInicial;
        private System.Windows.Forms.NumericUpDown nudSequenciaInicial;
        private System.Windows.Forms.Label lblDataFabricacao;
        private System.Windows.Forms.TextBox txtDataFabricacao;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtInfo1;
        private System.Windows.Forms.TextBox txtInfo2;
        private System.Windows.Forms.TextBox txtInfo3;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Button btnFolha;
        private System.Windows.Forms.Button btnRelatorio;
        private System.Windows.Forms.DataGridView dgvEquipamentos;
        private System.Windows.Forms.CheckBox chkSomenteAtivos;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.TextBox txtVersao;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.DataGridView dgvTipos;
        private System.Windows.Forms.CheckBox chkSomenteAtivosTipos;
        private System.Windows.Forms.Label lblDescricaoTipo;
        private System.Windows.Forms.TextBox txtDescricaoTipo;
        private System.Windows.Forms.CheckBox chkAtivoTipo;
        private System.Windows.Forms.Button btnNovoTipo;
        private System.Windows.Forms.Button btnAlterarTipo;
        private System.Windows.Forms.Button btnExcluirTipo;
    }
}
