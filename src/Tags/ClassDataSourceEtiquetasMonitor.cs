/*
 * Holds the DataFabricacao and NumeroSerie strings as plain properties, with no checks or
 * formatting, so assigned text comes back unchanged.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Security;
using System.Security.Cryptography;
namespace appEasy2Print.Tags
{
    public class ClassDataSourceEtiquetasMonitor
    {
        #region Variáveis
            /// <summary>
            /// No initializer, so both values stay null until set.
            /// </summary>
            private string sDataFabricacao;
            private string sNumeroSerie;
        #endregion
        #region Propriedades
            public string DataFabricacao
            {
                get { return sDataFabricacao; }
                set { sDataFabricacao = value; }
            }
            public string NumeroSerie
            {
                get { return sNumeroSerie; }
                set { sNumeroSerie = value; }
            }
        #endregion
    }
}
