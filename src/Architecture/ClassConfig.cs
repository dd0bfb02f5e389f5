/*
 * Holds two settings, a tag number starting at 0 and a show-active flag starting false, behind
 * plain get/set properties; creating an instance also creates a DataSet, a ClassModule and a
 * ClassConexao.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace appEasy2Print.Architecture
{
	class ClassConfig
	{
        // objetos
        DataSet ds = new DataSet();
        ClassModule cm = new ClassModule();
        ClassConexao cc = new ClassConexao();

        // variaveis
        int iTagNumber = 0;
		bool bShowActive = false;
        
        // properties
        public int ITagNumber
        {
            get { return iTagNumber; }
            set { iTagNumber = value; }
        }
		public bool BShowActive
        {
            get { return bShowActive; }
            set { bShowActive = value; }
        }
	}
}
