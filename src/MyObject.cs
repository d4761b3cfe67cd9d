/*
 * Plain data holder for an integer ID and a name, without change notification.
 */
namespace WpfApplication1
{
	public class MyObject
	{
		int _ID;
		string _Name;
		public int ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}
	}
}
