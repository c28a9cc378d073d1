/*
 * Reads users.txt from the startup folder into a three-column DataTable (Name, Age, Address),
 * skipping blank lines, and binds it to the grid.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace solnozo.addin
{
	/// <summary>
	/// 用户列表：上面是查询的名字，下面的表格显示 users.txt 里的用户（每行 name,age,address）
	/// </summary>
	public partial class userControl : UserControl
	{
		public userControl()
		{
			InitializeComponent();

			DataTable data = new DataTable();
			data.Columns.Add("Name");
			data.Columns.Add("Age");
			data.Columns.Add("Address");
			foreach(string line in File.ReadAllLines(Path.Combine(Application.StartupPath, "users.txt"))){
				if(line.Trim().Length==0){
					continue;
				}
				// A limit of 3 keeps later commas in the address, so "Tom,20,1 Main St, Town"
				// gives the address "1 Main St, Town".
				string[] fields = line.Split(new char[]{','}, 3);
				User user = new User(fields[0], fields[1], fields[2]);
				data.Rows.Add(user.Name, user.Age, user.Address);
			}
			dataGridView1.DataSource = data;
		}
	}
}
