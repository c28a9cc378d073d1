/*
 * Main MDI window that turns add-ins into UI at startup. Each *.addin.dll in the startup folder is
 * loaded and the instances it can create are sorted: commands become toolbar buttons kept in list,
 * and views become MDI child forms. On every application idle the buttons re-read their commands,
 * so a change in a command shows without explicit notification.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ExampleAddin
{
    /// <summary>
    /// Description of WorkBench.
    /// </summary>
    public partial class WorkBench : Form
    {
        ToolStrip toolBar = new ToolStrip();
        /// <summary>
        ///保存ToolBarButton的列表
        /// </summary>
        public List<ToolBarButton> list = new List<ToolBarButton>();
        public WorkBench()
        {
            InitializeComponent();

            this.Controls.Add(toolBar);

            // Idle fires whenever the message queue empties, so this polling keeps each button in
            // step with its command's IsEnable and Caption.
            Application.Idle += new EventHandler(Application_Idle);

            LoadDlls();
        }

        /// <summary>
        ///  将command转换为ToolBarButton
        /// </summary>
        /// <param name="command"></param>
        private void AddButton(AbstractCommand command)
        {
            ToolBarButton button = new ToolBarButton(command);
            toolBar.Items.Add(button);

            list.Add(button);
        }

        void Application_Idle(object sender, EventArgs e)
        {
            UpdateToolBarButtonSatus();
        }

        /// <summary>
        ///  更新ToolBarButton列表
        /// </summary>
        public void UpdateToolBarButtonSatus()
        {
            foreach (ToolBarButton button in list)
            {
                button.UpdateStatus();
                button.UpdateText();
            }
        }

        #region LoadDlls

        /// <summary>
        ///  加载Bin目录下的所欲DLL文件
        /// </summary>
        private void LoadDlls()
        {
            // Searches only the application's startup folder, not its subfolders, for add-in
            // assemblies.
            string[] files = Directory.GetFiles(Application.StartupPath, "*.addin.dll");
            for (int i = 0; i < files.Length; i++)
            {
                LoadAddin(files[i]);
            }
        }

        private void LoadAddin(string path)
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(path);

            Type[] types = asm.GetTypes();

            foreach (Type type in types)
            {
                // Every type is instantiated by name; an abstract type or one without a public
                // parameterless constructor is not created and gives null, so both checks below skip it.
                object obj = type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null ? null : asm.CreateInstance(type.ToString());

                // A class cannot derive from both AbstractCommand and AbstractViewContent, so at
                // most one of these branches runs per type; any other type is ignored.
                if (obj is AbstractCommand)
                    AddButton((AbstractCommand)obj);

                if (obj is AbstractViewContent)
                    AddView((AbstractViewContent)obj);
            }

        }

        /// <summary>
        ///  将章节加载进Form
        /// </summary>
        /// <param name="view"></param>
        private void AddView(AbstractViewContent view)
        {          
            BaseForm baseForm = new BaseForm();
            baseForm.Text = view.Title;
            baseForm.ViewControl = view.ViewControl;
            // This works because InitializeComponent sets IsMdiContainer on this form, so the
            // child shows inside the workbench.
            baseForm.MdiParent = this;
            // ViewControl returns the control the view supplied, so docking it fills the child
            // form with that view.
            baseForm.ViewControl.Dock = DockStyle.Fill;
            baseForm.Show();
          
        }
        #endregion
    }
}
