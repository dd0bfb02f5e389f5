/*
 * Loads equipment rows and equipment-type rows from MySQL stored procedures into one DataSet that
 * the instance keeps, copies the first equipment row into the properties, and sends those
 * properties to insert, update and delete procedures. Calls must follow an order: ViewData fills
 * the tables that DoTheBindings reads, and the properties must hold the intended values before
 * SaveNew, ChangeRecord or RemoveRecord builds its command. Every command is created on the
 * connection from cc, and the write commands are handed to cc.Connect to run.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace appEasy2Print.Architecture
{
	class ClassEquipamentos
	{
        // objetos
        DataSet ds = new DataSet();
        ClassModule cm = new ClassModule();
        /// <summary>
        /// Supplies Cnn, the connection every command here is created on, and Connect, which
        /// receives each insert, update and delete command.
        /// </summary>
        ClassConexao cc = new ClassConexao();

        // variaveis
        int iIDAgent = 0;
        string sDescription = "";
        bool bActive = false;
        int iIDEquipmentTypes = 0;
        string sVersion = "";
        
        // properties
        public int IIDAgent
        {
            get { return iIDAgent; }
            set { iIDAgent = value; }
        }
        public string SDescription
        {
            get { return sDescription; }
            set { sDescription = value; }
        }
        public bool BActive
        {
            get { return bActive; }
            set { bActive = value; }
        }
        public int IIDEquipmentTypes
        {
            get { return iIDEquipmentTypes; }
            set { iIDEquipmentTypes = value; }
        }
        public string SVersion
        {
            get { return sVersion; }
            set { sVersion = value; }
        }
        
        // methods
        public DataSet ViewData(bool bShowActive)
        {
            // Limpa as tabelas de dados
            foreach (DataTable data in ds.Tables)
            {
                // The same DataSet and table names are reused on every call, so old rows are
                // cleared first to keep Fill from adding the new rows after the previous ones.
                if (data.TableName.Equals("Equipamentos"))
                    ds.Tables["Equipamentos"].Rows.Clear();
                if (data.TableName.Equals("TiposDeEquipamento"))
                    ds.Tables["TiposDeEquipamento"].Rows.Clear();
            }

            // Carrega os campos comuns
            int UsaOuNao = 0;
            // The flag becomes the procedure argument, for example true gives "CALL
            // pGetEquipamentos(1);" and false gives "CALL pGetEquipamentos(0);".
            if (bShowActive)
                UsaOuNao = 1;

            MySqlCommand cmd = new MySqlCommand("CALL pGetEquipamentos(" + UsaOuNao + ");", cc.Cnn);
            MySqlDataAdapter ad = new MySqlDataAdapter(cmd);
            // Fill creates the Equipamentos table on the first call and puts rows into the emptied
            // table on later calls.
            ad.Fill(ds, "Equipamentos");

            // Equipment types are always requested with argument 1, whatever bShowActive is.
            cmd = new MySqlCommand("CALL pGetTiposDeEquipamento(1);", cc.Cnn);
            ad = new MySqlDataAdapter(cmd);
            ad.Fill(ds, "TiposDeEquipamento");

            // The DataSet kept by the instance is returned, so the caller and DoTheBindings see
            // the same tables.
            return ds;
        }

        /// <summary>
        /// Reads only the first Equipamentos row; ViewData must have run and returned at least one
        /// row, otherwise the table lookup or Rows[0] throws.
        /// </summary>
        public void DoTheBindings()
        {
            // A DBNull in IDAgent or IDEquipmentTypes makes the conversion throw.
            IIDAgent = Convert.ToInt32(ds.Tables["Equipamentos"].Rows[0]["IDAgent"].ToString());
            IIDEquipmentTypes = Convert.ToInt32(ds.Tables["Equipamentos"].Rows[0]["IDEquipmentTypes"]);
					
            SDescription = ds.Tables["Equipamentos"].Rows[0]["Description"].ToString();
            SVersion = ds.Tables["Equipamentos"].Rows[0]["Version"].ToString();
            // Active becomes true only when the column text is exactly "Sim"; any other text gives
            // false.
            BActive = ds.Tables["Equipamentos"].Rows[0]["Active"].ToString() == "Sim";
        }

        /// <summary>
        /// Inserts from the current property values; IIDAgent is not sent, and each parameter name
        /// must match the procedure's own parameter name.
        /// </summary>
        public void SaveNew()
        {
            MySqlCommand cmd = new MySqlCommand("pInsertEquipamentos", cc.Cnn);
            
            cmd.CommandType = CommandType.StoredProcedure;

            MySqlParameter parametro1 = new MySqlParameter("iIDEquipmentTypes", MySqlDbType.Int32);
            MySqlParameter parametro2 = new MySqlParameter("sDescription", MySqlDbType.VarChar);
            MySqlParameter parametro3 = new MySqlParameter("sVersion", MySqlDbType.VarChar);
            MySqlParameter parametro4 = new MySqlParameter("bActive", MySqlDbType.Bit);
            
            cmd.Parameters.Add(parametro1).Value = IIDEquipmentTypes;
            cmd.Parameters.Add(parametro2).Value = SDescription;
            cmd.Parameters.Add(parametro3).Value = SVersion;
            cmd.Parameters.Add(parametro4).Value = BActive;
            
            this.cc.Connect(cmd);
        }

        /// <summary>
        /// Works like SaveNew but sends IIDAgent first, together with the other four values.
        /// </summary>
        public void ChangeRecord()
        {
            MySqlCommand cmd = new MySqlCommand("pUpdateEquipamentos", cc.Cnn);
            
            cmd.CommandType = CommandType.StoredProcedure;
            
            MySqlParameter parametro1 = new MySqlParameter("iIDAgent", MySqlDbType.Int32);
            MySqlParameter parametro2 = new MySqlParameter("iIDEquipmentTypes", MySqlDbType.Int32);
            MySqlParameter parametro3 = new MySqlParameter("sDescription", MySqlDbType.VarChar);
            MySqlParameter parametro4 = new MySqlParameter("sVersion", MySqlDbType.VarChar);
            MySqlParameter parametro5 = new MySqlParameter("bActive", MySqlDbType.Bit);
            
            cmd.Parameters.Add(parametro1).Value = IIDAgent;
            cmd.Parameters.Add(parametro2).Value = IIDEquipmentTypes;
            cmd.Parameters.Add(parametro3).Value = SDescription;
            cmd.Parameters.Add(parametro4).Value = SVersion;
            cmd.Parameters.Add(parametro5).Value = BActive;
            
            this.cc.Connect(cmd); 
        }

        /// <summary>
        /// Deletes using IIDAgent alone, so IIDAgent must be set first, for example by
        /// DoTheBindings.
        /// </summary>
        public void RemoveRecord()
        {
			MySqlCommand cmd = new MySqlCommand("pDeleteForAllTables", cc.Cnn);
            
            cmd.CommandType = CommandType.StoredProcedure;
            MySqlParameter parametro1 = new MySqlParameter("iIDAgent", MySqlDbType.Int32);
            
            cmd.Parameters.Add(parametro1).Value = IIDAgent;
            
			this.cc.Connect(cmd);
        }
	}
}
