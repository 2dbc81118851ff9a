/*
 * Plain row of the scenes table: a string id plus two integer columns.
 */
namespace DataTypes{
	public class Scenes{
		public string id;
		public int unlock;
		public int type;
		public Scenes(){}
		public Scenes(string id, int unlock, int type){
			this.id=id;
			this.unlock=unlock;
			this.type=type;
		}
	}
}
