/*
 * Toolbar button tied to one command: the constructor copies the command's caption and enabled
 * flag, and a click calls the command's Run. WorkBench calls UpdateStatus and UpdateText on idle
 * to pull later changes from the command.
 */
using System;
using System.Windows.Forms;


namespace ExampleAddin
{
    /// <summary>
    /// AbstractCommand与ToolBarButton之间的对应关系
    /// </summary>
    public class ToolBarButton : ToolStripButton, IStatusUpdate
    {
        AbstractCommand info = null;
        /// <summary>
        /// The command must not be null here, since its properties are read directly; only the
        /// later methods check for null.
        /// </summary>
        public ToolBarButton(AbstractCommand info)
        {
            this.info = info;
            this.Text = info.Caption;
            this.Enabled = info.IsEnable;
            this.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Click += new EventHandler(ToolBarButton_Click);
        }

        void ToolBarButton_Click(object sender, EventArgs e)
        {
            if (info != null)
                info.Run();
        }

        /// <summary>
        ///  更新状态
        /// </summary>
        public void UpdateStatus()
        {
            if (info != null)
                this.Enabled = info.IsEnable;
        }

        /// <summary>
        ///  更新文字
        /// </summary>
        public void UpdateText()
        {
            if (info != null)
                this.Text = info.Caption;
        }
    }

}
