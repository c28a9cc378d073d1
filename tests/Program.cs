using System.Threading;

/// <summary>
/// 测试程序的入口。xunit 跑完后在线程池里排了一个 Task.Delay，稍等它开始再退出，
/// 否则 Mono 退出时和它撞上会崩溃（exit 134）。
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        int result = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
        Thread.Sleep(200);
        return result;
    }
}
