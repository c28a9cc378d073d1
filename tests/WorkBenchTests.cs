/*
 * Checks how the shared workbench loads add-ins and sets button states. It expects three buttons
 * and one MDI view filling its window. It checks that LoadAddin passes over uncreatable types in a
 * generated assembly, and that both Test buttons are enabled only while c:\1.txt exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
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
        // Sorted, so the order in which buttons were loaded does not matter.
        Assert.Equal(new[] { "Test", "Test1", "查询" }, workBench.list.Select(b => b.Text).OrderBy(t => t));
        Form child = Assert.Single(workBench.MdiChildren);
        Assert.Equal("test", child.Text);
        Assert.Equal(DockStyle.Fill, ((IViewContent)child).ViewControl.Dock);
    }

    [Fact]
    public void SkipsTypesThatCannotBeCreated()
    {
        // 插件里的抽象类和没有公共无参构造函数的类不创建，加载时跳过，不抛异常
        string dir = Path.GetTempPath();
        // Save mode writes a real dll to the temp folder, so LoadAddin can load it from a path.
        AssemblyBuilder asm = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("types.addin"), AssemblyBuilderAccess.Save, dir);
        ModuleBuilder module = asm.DefineDynamicModule("types.addin", "types.addin.dll");
        module.DefineType("Abstract", TypeAttributes.Public | TypeAttributes.Abstract).CreateType();
        TypeBuilder noDefault = module.DefineType("NoPublicDefaultConstructor", TypeAttributes.Public);
        // A private parameterless constructor takes the place of the public default one.
        noDefault.DefineDefaultConstructor(MethodAttributes.Private);
        noDefault.CreateType();
        asm.Save("types.addin.dll");
        // The button count before loading must equal the count after, showing that no type
        // produced a button.
        int buttons = workBench.list.Count;
        // LoadAddin is non-public, so it is reached through reflection.
        typeof(WorkBench).GetMethod("LoadAddin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(workBench, new object[] { Path.Combine(dir, "types.addin.dll") });
        Assert.Equal(buttons, workBench.list.Count);
    }

    [Fact]
    public void TestAndTest1FollowTheMarkerFile()
    {
        ExampleAddin.ToolBarButton[] buttons = workBench.list.Where(b => b.Text.StartsWith("Test")).ToArray();
        // Deleting first gives a known starting state for the disabled check; the finally block
        // removes the marker again for later tests.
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
