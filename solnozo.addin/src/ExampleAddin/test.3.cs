/*
 * Defines a command that shows a fixed message when run, always reports the caption "Test1", and
 * is enabled only while a specific file exists.
 */
using System.IO;
using System.Windows.Forms;

namespace ExampleAddin
{
    public class test : AbstractCommand
    {
        public override void Run()
        {
            MessageBox.Show("Test");
        }

        public override bool IsEnable
        {
            get
            {
                // The file is checked on every read, so the enabled state follows the file
                // appearing or disappearing. A value given to the setter reaches the base but is
                // not read here.
                return File.Exists("c:\\1.txt");
            }
            set
            {
                base.IsEnable = value;
            }
        }

        public override string Caption
        {
            get
            {
                return "Test1";
            }
            set
            {
                base.Caption = value;
            }
        }

    }
}
