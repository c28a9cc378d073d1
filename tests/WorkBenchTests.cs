using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExampleAddin;
using Xunit;

// 所有测试共用 WorkBenchSingleTon.WorkBench 这一个窗口，所以依次运行
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

/// <summary>
/// 主程序：从 bin/ 里的 *.addin.dll 加载按钮和视图
/// </summary>
public class WorkBenchTests
{
    WorkBench workBench = WorkBenchSingleTon.WorkBench;

    [Fact]
    public void LoadsOneButtonPerCommandAndOneWindowPerView()
    {
        Assert.Equal(new[] { "Test", "Test1", "查询" }, workBench.list.Select(b => b.Text).OrderBy(t => t));
        Form child = Assert.Single(workBench.MdiChildren);
        Assert.Equal("test", child.Text);
        Assert.Equal(DockStyle.Fill, ((IViewContent)child).ViewControl.Dock);
    }

    [Fact]
    public void TestAndTest1FollowTheMarkerFile()
    {
        ExampleAddin.ToolBarButton[] buttons = workBench.list.Where(b => b.Text.StartsWith("Test")).ToArray();
        File.Delete(@"c:\1.txt");
        workBench.UpdateToolBarButtonSatus();
        Assert.All(buttons, b => Assert.False(b.Enabled));
        try
        {
            File.WriteAllText(@"c:\1.txt", "");
            workBench.UpdateToolBarButtonSatus();
            Assert.All(buttons, b => Assert.True(b.Enabled));
        }
        finally
        {
            File.Delete(@"c:\1.txt");
        }
    }
}
