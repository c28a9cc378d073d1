/*
 * A command that shows a "Test" message box when run, reports itself enabled only while c:\1.txt
 * exists, and always reports the caption "Test".
 */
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
                // The file check runs on every read.
                return System.IO.File.Exists(@"c:\1.txt");
            }
            set
            {
                // The value goes to the base property, but the getter above returns the file check
                // instead.
                base.IsEnable = value;
            }
        }

        public override string Caption
        {
            get
            {
                return "Test";
            }
            set
            {
                // The getter above still returns "Test" regardless.
                base.Caption = value;
            }
        }
    }
}
