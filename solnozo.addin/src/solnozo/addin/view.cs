/*
 * Supplies a view titled "test" whose control is one userControl made with the view; the getter
 * returns that instance whatever the setter passes on.
 */
using System.Windows.Forms;
using ExampleAddin;

namespace solnozo.addin
{
	public class view : AbstractViewContent
	{
		private userControl control = new userControl();
		
		public override Control ViewControl{
			get{
				return control;
			}
			set{
				base.ViewControl = value;
			}
		}
		
		public override string Title{
			get{
				return "test";
			}
			set{
				base.Title = value;
			}
		}
	}
}
