/*
 * Plain data holder with the same shape as ClassCertificadosN01: twenty-four string properties,
 * Sequencia01 to Sequencia24, and a DataFabricacao string, with no logic.
 */
namespace appEasy2Print.Tags
{
    public class ClassEtiquetasDataSourceN02
    {
		/// <summary>
		/// As text, the sequence values keep any formatting the assigning code gives them, and an
		/// unset value reads as null rather than 0.
		/// </summary>
		public string Sequencia01 { get; set; }
		public string Sequencia02 { get; set; }
		public string Sequencia03 { get; set; }
		public string Sequencia04 { get; set; }
		public string Sequencia05 { get; set; }
		public string Sequencia06 { get; set; }
		public string Sequencia07 { get; set; }
		public string Sequencia08 { get; set; }
		public string Sequencia09 { get; set; }
		public string Sequencia10 { get; set; }
		public string Sequencia11 { get; set; }
		public string Sequencia12 { get; set; }
		public string Sequencia13 { get; set; }
		public string Sequencia14 { get; set; }
		public string Sequencia15 { get; set; }
		public string Sequencia16 { get; set; }
		public string Sequencia17 { get; set; }
		public string Sequencia18 { get; set; }
		public string Sequencia19 { get; set; }
		public string Sequencia20 { get; set; }
		public string Sequencia21 { get; set; }
		public string Sequencia22 { get; set; }
		public string Sequencia23 { get; set; }
		public string Sequencia24 { get; set; }
		/// <summary>
		/// Text, not a DateTime, so its format is whatever the assigning code writes.
		/// </summary>
		public string DataFabricacao { get; set; }
    }
}
