/*
 * The static initializer builds the shared WorkBench, which loads add-ins, on first access; Main
 * then runs it as the application's main window.
 */
using System.Windows.Forms;

namespace ExampleAddin
{
    public class WorkBenchSingleTon
    {
        static WorkBench workBench = new WorkBench();
        public static WorkBench WorkBench { get { return workBench; } }
    }

    public class Program
    {

        public static void Main()
        {
            Application.Run(WorkBenchSingleTon.WorkBench);
        }
    }
}
