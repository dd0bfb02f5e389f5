/*
 * Plain data holder like the certificate one, but Sequencia01 to Sequencia24 are integers while
 * DataFabricacao stays a string.
 */
namespace appEasy2Print.Tags
{
    public class ClassEtiquetasDataSourceN01
    {
		/// <summary>
		/// Unset integer properties read as 0, not null, so a zero can't be told apart from a value
		/// never assigned.
		/// </summary>
		public int Sequencia01 { get; set; }
		public int Sequencia02 { get; set; }
		public int Sequencia03 { get; set; }
		public int Sequencia04 { get; set; }
		public int Sequencia05 { get; set; }
		public int Sequencia06 { get; set; }
		public int Sequencia07 { get; set; }
		public int Sequencia08 { get; set; }
		public int Sequencia09 { get; set; }
		public int Sequencia10 { get; set; }
		public int Sequencia11 { get; set; }
		public int Sequencia12 { get; set; }
		public int Sequencia13 { get; set; }
		public int Sequencia14 { get; set; }
		public int Sequencia15 { get; set; }
		public int Sequencia16 { get; set; }
		public int Sequencia17 { get; set; }
		public int Sequencia18 { get; set; }
		public int Sequencia19 { get; set; }
		public int Sequencia20 { get; set; }
		public int Sequencia21 { get; set; }
		public int Sequencia22 { get; set; }
		public int Sequencia23 { get; set; }
		public int Sequencia24 { get; set; }
		/// <summary>
		/// Unlike the sequences, this string stays null until assigned.
		/// </summary>
		public string DataFabricacao { get; set; }
    }
}
