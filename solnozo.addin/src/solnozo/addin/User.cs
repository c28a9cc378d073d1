/*
 * Holds one user's name, age and address, all as strings, set directly or through the constructor.
 */
namespace solnozo.addin
{
	public class User
	{
		public string Name{get;set;}
		public string Age{get;set;}
		public string Address{get;set;}
		public User(string name,string age,string address)
		{
			Name = name;
			Address = address;
			Age = age;
		}
		public User()
		{
		}
	}
}
