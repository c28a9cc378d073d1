/*
 * Form that hosts one add-in view control and exposes it through IViewContent, with the title
 * mapped onto the form's caption text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExampleAddin
{
    public partial class BaseForm : Form, IViewContent
    {
        Control control = null;
        public BaseForm()
        {
            InitializeComponent();
        }

        #region IViewContent Members

        /// <summary>
        /// 视图控件
        /// </summary>
        public Control ViewControl
        {
            get
            {
                return control;
            }
            set
            {
                // The previous control is taken out first, so assigning a new view replaces it
                // rather than leaving two controls on the form.
                if (control != null)
                    this.Controls.Remove(control);

                control = value;
                this.Controls.Add(control);
            }
        }

        /// <summary>
        /// 视图标题
        /// </summary>
        public string Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        #endregion
    }
}
