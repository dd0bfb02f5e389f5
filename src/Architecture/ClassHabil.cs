/*
 * Keeps one record's values (IIDAgent, IIDEquipmentTypes, SDescription, SVersion, BActive) as
 * properties and copies them from the first row of the PEDIDOS_CABECALHO table in a DataSet that
 * lives as long as the object. ViewData empties that table's rows when the table exists and hands
 * back the same DataSet instance. DoTheBindings then reads row 0 into the properties, so that
 * table must hold a row first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Security;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Data.OleDb;
namespace appEasy2Print.Architecture
{
    class ClassHabil
    {
        #region Dataset, classe moduleclass e clasee conexão		
            /// <summary>
            /// Created once per instance; ViewData returns this same object rather than a copy, so
            /// rows a caller adds are what DoTheBindings later reads.
            /// </summary>
            DataSet ds = new DataSet();
            ClassModule cm = new ClassModule();
        // instantiate the conection class
        ClassConexaoFirebird ccfb = new ClassConexaoFirebird();
        #endregion

        private int iIDAgent = 0;
        public int IIDAgent
        {
            get { return iIDAgent; }
            set { iIDAgent = value; }
        }

        private string sDescription = "";
        public string SDescription
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        private bool bActive = false;
        public bool BActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        private int iIDEquipmentTypes = 0;
        public int IIDEquipmentTypes
        {
            get { return iIDEquipmentTypes; }
            set { iIDEquipmentTypes = value; }
        }

        private string sVersion = "";
        public string SVersion
        {
            get { return sVersion; }
            set { sVersion = value; }
        }

        public DataSet ViewData(bool bShowActive)
        {
            // The loop matches the table by exact name first, so on an empty DataSet nothing is
            // cleared and no lookup of a missing table happens.
            foreach (DataTable dt in ds.Tables)
            {
                if (dt.TableName == "PEDIDOS_CABECALHO")
                {
                    ds.Tables["PEDIDOS_CABECALHO"].Rows.Clear();
                }
            }

            string selectfilters = "";

            selectfilters = "select pedidos_cabecalho.id, pedidos_cabecalho.empresa, pedidos_cabecalho.pedido_numero_fornecedor, ";
            selectfilters += "fornecedores.nome, pedidos_cabecalho.apagado, pedidos_cabecalho.situacao ";
            selectfilters += "from fornecedores right outer join pedidos_cabecalho ";
            selectfilters += "on ( fornecedores.id = pedidos_cabecalho.id_fornecedor ) and ( Fornecedores.empresa=pedidos_cabecalho.empresa) and ";
            selectfilters += "( fornecedores.apagado=pedidos_cabecalho.apagado )";

            return ds;
        }

        public void DoTheBindings()
        {
            // Every property comes from row 0 only; if the table is missing or has zero rows, this
            // line throws and no property is changed. A null IDAgent becomes "" and fails to
            // convert.
            IIDAgent = Convert.ToInt32(ds.Tables["PEDIDOS_CABECALHO"].Rows[0]["IDAgent"].ToString());
            IIDEquipmentTypes = Convert.ToInt32(ds.Tables["PEDIDOS_CABECALHO"].Rows[0]["IDEquipmentTypes"]);
            SDescription = ds.Tables["PEDIDOS_CABECALHO"].Rows[0]["Description"].ToString();
            SVersion = ds.Tables["PEDIDOS_CABECALHO"].Rows[0]["Version"].ToString();
            // True only for the exact text "Sim"; "sim", "Yes" or a null column all give false.
            BActive = ds.Tables["PEDIDOS_CABECALHO"].Rows[0]["Active"].ToString() == "Sim";
        }
        public void SaveNew()
        {
        }
        public void ChangeRecord()
        {
        }

        public void RemoveRecord()
        {
        }
    }
}
