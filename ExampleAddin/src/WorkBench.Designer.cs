namespace ExampleAddin
{
    partial class WorkBench
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WorkBench
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 451);
            this.IsMdiContainer = true;
            this.Name = "WorkBench";
            this.Text = "在C盘根目录下建立1.TXT文件来使能按钮的状态";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
