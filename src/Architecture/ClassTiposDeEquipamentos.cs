/*
 * Wraps one table of equipment types: ViewData fills a DataSet that the class keeps, DoTheBindings
 * copies the first row into the three properties, and SaveNew, ChangeRecord and RemoveRecord send
 * those properties to stored procedures. ViewData must run before DoTheBindings, because the
 * bindings read row 0 of the table that ViewData fills. The write methods hand their command to
 * cc.Connect and do not touch the kept DataSet.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;

namespace appEasy2Print.Architecture
{
    class ClassTiposDeEquipamentos
    {
        /// <summary>
        /// Kept across calls, so later ViewData calls reuse the same table instead of making a new
        /// one.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        private ClassModule cm = new ClassModule();
        private ClassConexao cc = new ClassConexao();

        // Propriedades da tabela..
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

        public System.Data.DataSet ViewData(bool bShowActive)
        {
            // Fetch from DB.
            int iOnlyActive = 0;    // Everything..
            // With bShowActive true, the command text becomes "CALL pGetTiposDeEquipamento(1);";
            // with false it passes 0.
            if (bShowActive) iOnlyActive = 1; // Just ACTIVE..

            // Fill adds rows to an existing table, so the old rows are cleared first to avoid
            // stacking results. The table exists only after the first Fill.
            if (ds.Tables.Count != 0)
                ds.Tables["TiposDeEquipamento"].Rows.Clear();

            // All the records..
            MySqlCommand myCmd = new MySqlCommand("CALL pGetTiposDeEquipamento(" + iOnlyActive + ");", cc.Cnn);
            MySqlDataAdapter adap = new MySqlDataAdapter(myCmd);
            adap.Fill(ds, "TiposDeEquipamento");
            return ds;
        }
        public void DoTheBindings()
        {
            // Reads only the first row. With no rows, Rows[0] throws, so check the row count
            // before calling.
            IIDAgent = Convert.ToInt32(ds.Tables["TiposDeEquipamento"].Rows[0]["IDAgent"].ToString());
            SDescription = ds.Tables["TiposDeEquipamento"].Rows[0]["Description"].ToString();
            BActive = Convert.ToBoolean(ds.Tables["TiposDeEquipamento"].Rows[0]["Active"]);
        }

        public void SaveNew()
        {
            // Insere um novo registro..
            MySqlCommand myCmd = new MySqlCommand("pInsertTiposDeEquipamento", cc.Cnn);
            myCmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Param....
            MySqlParameter paramDescription = new MySqlParameter("sDescription", MySqlDbType.VarChar);
            // The parameter names must match the procedure's parameter names.
            MySqlParameter paramActive = new MySqlParameter("bActive", MySqlDbType.Bit);
            // Add..
            myCmd.Parameters.Add(paramDescription).Value = SDescription;
            myCmd.Parameters.Add(paramActive).Value = BActive;
            // Go
            cc.Connect(myCmd);
        }

        /// <summary>
        /// All three properties are sent, and IIDAgent picks the row to change.
        /// </summary>
        public void ChangeRecord()
        {
            // Change..
            MySqlCommand myCmd = new MySqlCommand("pUpdateTiposDeEquipamento", cc.Cnn);
            myCmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Params..
            MySqlParameter paramIDAgent = new MySqlParameter("iIDAgent", MySqlDbType.Int32);
            MySqlParameter paramDescription = new MySqlParameter("sDescription", MySqlDbType.VarChar);
            MySqlParameter paramActive = new MySqlParameter("bActive", MySqlDbType.Bit);
            // Add..
            myCmd.Parameters.Add(paramIDAgent).Value = IIDAgent;
            myCmd.Parameters.Add(paramDescription).Value = SDescription;
            myCmd.Parameters.Add(paramActive).Value = BActive;
            // Go
            cc.Connect(myCmd);
        }

        /// <summary>
        /// Only IIDAgent is sent, so it must be set (for example by DoTheBindings) before calling.
        /// </summary>
        public void RemoveRecord()
        {
            // Remove..
            MySqlCommand myCmd = new MySqlCommand("pDeleteForAllTables", cc.Cnn);
            myCmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Params..
            MySqlParameter paramIDAgent = new MySqlParameter("iIDAgent", MySqlDbType.Int32);
            // Add..
            myCmd.Parameters.Add(paramIDAgent).Value = IIDAgent;
            // Go
            cc.Connect(myCmd);
        }
    }
}
