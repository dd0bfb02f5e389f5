using System.Data;
using MySql.Data.MySqlClient;

namespace appEasy2Print.Architecture
{
    class ClassConexao
    {
        public MySqlConnection Cnn = new MySqlConnection("Server=localhost; Database=easy2print; UID=root; Password=YOUR_PASSWORD;");

        /// <summary>
        /// The connection stays open after this returns, so callers must call Disconnect when they
        /// are done reading.
        /// </summary>
        public DataSet Connect(string sSqlStr, string sTable)
        {
            //Se o banco de dados não estiver aberto então abre a conexão
            if (Cnn.State.ToString() != "Open") { Cnn.Open(); }

            //Cria o objeto de comando de Sql
            MySqlCommand SqlCmd = new MySqlCommand(sSqlStr, Cnn);
            // Fill leaves an already opened connection open, because it only closes connections it
            // opened itself.
            MySqlDataAdapter SqlDa = new MySqlDataAdapter(SqlCmd);

            //Cria o DataSet
            DataSet ds = new DataSet();
            //Preenche o DataSet com os dados executados na instrução SqlStr
            SqlDa.Fill(ds, sTable);

            //Retorna os dados
            return ds;
        }

        /// <summary>
        /// This always closes Cnn afterwards, even if a query opened it earlier.
        /// </summary>
        public void Connect(MySqlCommand cmd)
        {
            //Se o banco de dados não estiver aberto então abre a conexão
            if (Cnn.State.ToString() != "Open") { Cnn.Open(); }

            try
            {
                //Executa o comando recebido por parametro
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // The received command is disposed here, so the caller must not run it again.
                cmd.Dispose();

                //Fecha a conexão com o banco de dados
                Cnn.Close();
            }
        }

        public void Disconnect()
        {
            //Desconecta do banco de dados
            Cnn.Close();
        }
    }
}
