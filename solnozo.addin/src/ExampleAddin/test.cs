/*
 * Filters the user table shown in the active view by a name substring. Run acts only when the
 * workbench's active MDI child is an IViewContent; Search then reads the text box, builds a LIKE
 * expression and sets it as the table's DefaultView.RowFilter, leaving rows in the table. IsEnable
 * is true only when such a view exists and its table has rows.
 */
using System.Text;
using System.Windows.Forms;
using System.Data;
using ExampleAddin;
using solnozo.addin;

namespace ExampleAddin
{
	//实现一个查询功能
	public class test:AbstractCommand
	{
		public override void Run()
		{
			Form activeForm = WorkBenchSingleTon.WorkBench.ActiveMdiChild;
			if (activeForm is IViewContent){
				Search((IViewContent) activeForm);
			}
		}
		//查询
		private void Search(IViewContent view){
			//取出数据
			userControl userview = (userControl)view.ViewControl;
			string textcontent = userview.tbName.Text; //查询内容
			DataTable data = (DataTable) userview.dataGridView1.DataSource;
			//查询
			string searchstring = "Name  like '%"+EscapeLikeValue(textcontent)+"%'";
			// 只过滤显示的行，表里的数据不删，下次查询仍能找到所有用户；
			// 过滤时先解开表格，否则表格从没有行变为有行时会多出一个空的新行
			userview.dataGridView1.DataSource = null;
			data.DefaultView.RowFilter = searchstring;
			// 显示
			userview.dataGridView1.DataSource = data;
		}
		/// <summary>
		/// Makes text match literally in a DataColumn LIKE expression: wraps *, %, [ and ] in
		/// brackets and doubles single quotes, so "a%b'c" becomes "a[%]b''c". Null or empty input
		/// is returned unchanged.
		/// </summary>
		private static string EscapeLikeValue(string value){
			if(string.IsNullOrEmpty(value)){
				return value;
			}
			StringBuilder builder = new StringBuilder(value.Length);
			foreach(char c in value){
				if(c=='*'||c=='%'||c=='['||c==']'){
					builder.Append('[').Append(c).Append(']');
				}else if(c=='\''){
					builder.Append("''");
				}else{
					builder.Append(c);
				}
			}
			return builder.ToString();
		}
		public override bool IsEnable
		{
			get{
				if(WorkBenchSingleTon.WorkBench!=null){
					Form panel = WorkBenchSingleTon.WorkBench.ActiveMdiChild;
					if(panel is IViewContent){
						userControl control = (userControl)((IViewContent)panel).ViewControl;
						// The command is enabled only when the user table holds at least one row, even
						// if the last search showed none of them.
						return ((DataTable)control.dataGridView1.DataSource).Rows.Count>0;
					}
				}
				return false;
			}
			set{
				base.IsEnable = value;
			}
		}
		public override string Caption
		{
			get{
				return "查询";
			}
			set{
				base.Caption = value;
			}
		}
	}
}
