namespace DataTypes{
	/// <summary>
	/// One text row: the id, the text in Russian as value, then English, French, German and Dutch.
	/// </summary>
	public class Lang{
		public string id;
		public string value;
		public string en;
		public string fr;
		public string de;
		public string nl;
		public Lang(string id, string value, string en, string fr, string de, string nl){
			this.id=id;
			this.value=value;
			this.en=en;
			this.fr=fr;
			this.de=de;
			this.nl=nl;
		}
	}
}
