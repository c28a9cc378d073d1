/*
 * Drives the "查询" toolbar button of the shared workbench through its "test" view. The constructor
 * shows the workbench and finds the text box, the grid and the grid's DataTable by control name.
 * Search types a query, clicks the button and reads back the names still shown.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExampleAddin;
using Xunit;
using Xunit.v3;

/// <summary>
/// 插件 solnozo.addin：视图 "test" 显示 users.txt，查询按钮按名字过滤。
/// 查询只过滤显示的行，上一次的过滤会留下来，所以按声明的顺序运行。
/// </summary>
[TestMethodOrderer(typeof(UnorderedTestMethodOrderer))]
public class SearchTests
{
    WorkBench workBench = WorkBenchSingleTon.WorkBench;
    ExampleAddin.ToolBarButton search;
    TextBox tbName;
    DataGridView grid;
    DataTable data;

    public SearchTests()
    {
        workBench.Show();
        // Processes the window messages queued by Show before the active MDI child is read.
        Application.DoEvents();
        Control view = ((IViewContent)workBench.ActiveMdiChild).ViewControl;
        tbName = (TextBox)view.Controls["tbName"];
        grid = (DataGridView)view.Controls["dataGridView1"];
        data = (DataTable)grid.DataSource;
        search = workBench.list.Single(b => b.Text == "查询");
    }

    string[] Search(string text)
    {
        tbName.Text = text;
        // Refreshes the button states before the click and again after it, so the Enabled checks
        // after a search see the new text and result.
        workBench.UpdateToolBarButtonSatus();
        search.PerformClick();
        workBench.UpdateToolBarButtonSatus();
        // The grid's placeholder new row is skipped, so a search with no matches yields an empty
        // array.
        return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["Name"].Value).ToArray();
    }

    [Fact]
    public void ViewShowsTheUsersOfUsersTxt()
    {
        string[] lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "users.txt"));
        Assert.Equal(lines, data.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
    }

    [Fact]
    public void SearchKeepsOnlyRowsWhoseNameContainsTheText()
    {
        // Empty text matches every name, so all four users are listed.
        Assert.Equal(4, Search("").Length);
        Assert.Equal(new[] { "O'Neil" }, Search("'"));
        Assert.Equal(new[] { "Tom", "Tommy" }, Search("Tom"));
    }

    [Fact]
    public void SearchTakesWildcardsLiterallyAndStaysEnabledWhenNothingMatches()
    {
        Assert.True(search.Enabled);
        // No name has a literal percent sign, so the result is empty.
        Assert.Empty(Search("%"));
        Assert.True(search.Enabled);
        Assert.Equal(4, Search("").Length);
    }
}
