/*
 * Tests the Receipts Issued window by opening it the way the host does, through a Launch subclass
 * that exposes its transaction, and then working its fields, menu, buttons and transaction calls.
 * Each test gets a fresh instance, and so its own random temp folder as the session's DataFolder,
 * so defaults and task files never carry over from one test to another. Message boxes are captured
 * in EpiMessageBox.Recorded rather than shown. Tests run one at a time because Recorded is static
 * and one test swaps Console.Out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.MxReceiptsIssuedProc;
using Ice.UI.FormFunctions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WindowTests : IDisposable
{
    private class TestLaunch : Ice.Lib.App.Launch
    {
        /// <summary>
        /// Casts the protected lTrans field to the window's Transaction so tests can call the
        /// process methods directly.
        /// </summary>
        public Transaction Trans { get { return (Transaction)lTrans; } }
    }

    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly List<Form> forms = new List<Form>();

    public WindowTests()
    {
        Directory.CreateDirectory(folder);
        // Because this is non-null, every message text the window raises lands here for assertions
        // instead of opening a modal box.
        EpiMessageBox.Recorded = new List<string>();
    }

    public void Dispose()
    {
        // Forms are disposed before the folder is deleted, since closing a form disposes its
        // transaction.
        forms.ForEach(f => f.Dispose());
        EpiMessageBox.Recorded = null;
        Directory.Delete(folder, true);
    }

    /// <summary>Opens the window as the host does: a session, a Launch, the form it gives, shown.</summary>
    private Transaction Open(out Form form, string user = "ana")
    {
        TestLaunch launch = new TestLaunch();
        launch.Session = new Ice.Core.Session(user, folder);
        form = launch.LaunchForm();
        forms.Add(form);
        // Showing the form raises OnLoad, which runs TransactionLoad, binds the controls and reads
        // the defaults; DoEvents then drains the queued messages so the bound fields show their
        // values.
        form.Show();
        Application.DoEvents();
        return launch.Trans;
    }

    private static Control Field(Form form, string name)
    {
        // Searches nested panels as well; Single throws if the name is missing or used twice.
        return form.Controls.Find(name, true).Single();
    }

    private static DataRowView Row(Transaction trans)
    {
        // After load the parameter view holds one row, so index 0 is that row.
        return trans.ReportParmsView.dataView[0];
    }

    /// <summary>The six fields of DetailPanel and the columns they show.</summary>
    private static readonly Dictionary<string, string> Fields = new Dictionary<string, string>
    {
        { "neTargetYear", "TargetYear" }, { "cboTargetMonth", "TargetMonth" }, { "cboSelectBy", "SelectBy" },
        { "cboEFTHeadUID", "EFTHeadUID" }, { "cboCurrency", "CurrencyCode" }, { "txtOuputDir", "OutputDir" },
    };

    [Fact]
    public void OpeningTheWindowBindsEveryFieldToTheNewParameterRow()
    {
        Form form;
        Transaction trans = Open(out form);

        Assert.Single(trans.ReportParmsView.dataView);
        foreach (KeyValuePair<string, string> field in Fields)
        {
            Binding binding = Field(form, field.Key).DataBindings["Text"];
            Assert.Same(trans.ReportParmsView.dataView, binding.DataSource);
            Assert.Equal(field.Value, binding.BindingMemberInfo.BindingField);
            // The field's text is the row's value as a string, e.g. the TargetYear default 0 shows
            // as "0".
            Assert.Equal(Row(trans)[field.Value].ToString(), Field(form, field.Key).Text);
        }
        Assert.Equal("Target Year", Field(form, "lblTargetYear").Text);
        Assert.Equal("Currency", Field(form, "lblTargetCurrency").Text);
    }

    [Fact]
    public void WhatIsTypedIntoTheFieldsReachesTheParameterRow()
    {
        Form form;
        Transaction trans = Open(out form);

        string[] typed = { "2026", "7", "Issued", "1", "MXN", folder };
        // Zip pairs each text with a field name in the dictionary's enumeration order, which the
        // expected values below also follow.
        foreach (var field in Fields.Keys.Zip(typed, (name, text) => new { name, text }))
        {
            Field(form, field.name).Focus();
            Field(form, field.name).Text = field.text;
        }
        // Bindings write back on validation, which happens when focus leaves a field, so focus
        // moves to the button to push the last field's text.
        Field(form, "btnSubmit").Focus();

        // The typed texts are converted to the column types, e.g. "2026" becomes the int 2026; the
        // test expects "7" to come back as "07".
        Assert.Equal(new object[] { 2026, "07", "Issued", 1, "MXN", folder }, Fields.Values.Select(c => Row(trans)[c]));
        Assert.Equal("07", Field(form, "cboTargetMonth").Text);
    }

    [Fact]
    public void TargetMonthIsPaddedOrRefused()
    {
        Form form;
        Transaction trans = Open(out form);

        // Writes the DataRow directly, bypassing the control, so only the row's own column-change
        // handling is tested.
        Row(trans).Row["TargetMonth"] = "7";
        Assert.Equal("07", Row(trans)["TargetMonth"]);
        Row(trans).Row["TargetMonth"] = "12";
        Assert.Equal("12", Row(trans)["TargetMonth"]);
        Assert.Empty(EpiMessageBox.Recorded);
        foreach (string month in new[] { "0", "13", "ab", "" })
            Row(trans).Row["TargetMonth"] = month;
        // Each of the four bad months is expected to add one "PleaseInputCorrectValue" message and
        // leave the previous "12" in place.
        Assert.Equal(Enumerable.Repeat("PleaseInputCorrectValue", 4), EpiMessageBox.Recorded);
        Assert.Equal("12", Row(trans)["TargetMonth"]);
        Assert.Equal("12", Field(form, "cboTargetMonth").Text);
    }

    [Fact]
    public void AForegroundScheduleIsNotRecurring()
    {
        Form form;
        Transaction trans = Open(out form);

        Row(trans).Row["RecurringTask"] = true;
        Row(trans).Row["AgentSchedNum"] = 5L;
        Assert.True((bool)Row(trans)["RecurringTask"]);
        // Setting AgentSchedNum back to 0 is expected to reset RecurringTask, while 5 leaves it
        // true.
        Row(trans).Row["AgentSchedNum"] = 0L;
        Assert.False((bool)Row(trans)["RecurringTask"]);
    }

    [Fact]
    public void SubmitRunsTheProcessWithTheWholeParameterSet()
    {
        Form form;
        Transaction trans = Open(out form);
        Row(trans).Row["TargetYear"] = 2026;
        Row(trans).Row["TargetMonth"] = "7";
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            ((Button)Field(form, "btnSubmit")).PerformClick();
        }
        finally
        {
            // Restored in finally so that a failing click does not leave the console redirected
            // for later tests.
            Console.SetOut(console);
        }

        // Every column appears as name=value in column order, including the month padded from "7"
        // to "07".
        Assert.Equal("Erp.UIProc.MxReceiptsIssuedProc RunDirect: TargetYear=2026, TargetMonth=07, SelectBy=, EFTHeadUID=0, "
            + "CurrencyCode=, OutputDir=, IssuedComplete=False, AgentSchedNum=0, RecurringTask=False", output.ToString().Trim());
    }

    /// <summary>Clicks the Export button and answers the folder dialog as a user does: the home
    /// folder chosen in its tree, then the given button.</summary>
    private static void ChooseFolder(Form form, string answer)
    {
        // The export click blocks until the folder dialog closes, so this timer, firing inside the
        // dialog's message loop, does the answering; it is disposed at its first tick so it fires
        // once.
        Timer timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            Form dialog = Application.OpenForms.Cast<Form>().Single(f => f != form);
            TreeView tree = All(dialog).OfType<TreeView>().Single();
            // The first child of the tree's first node is treated as the home folder that the test
            // then expects in OutputDir.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            All(dialog).OfType<Button>().Single(b => b.Text == answer).PerformClick();
        };
        timer.Start();
        ((Button)Field(form, "btnExportFile")).PerformClick();
    }

    private static IEnumerable<Control> All(Control parent)
    {
        // Depth-first: each control is followed by all of its descendants.
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    [Fact]
    public void TheExportButtonChoosesTheOutputFolder()
    {
        Form form;
        Transaction trans = Open(out form);
        string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        ChooseFolder(form, "OK");
        Assert.Equal(home, Row(trans)["OutputDir"]);
        Assert.Equal(home, Field(form, "txtOuputDir").Text);

        Row(trans)["OutputDir"] = folder;
        // Cancel is expected to leave the previously set folder untouched.
        ChooseFolder(form, "Cancel");
        Assert.Equal(folder, Row(trans)["OutputDir"]);
    }

    private static void Menu(Form form, string item)
    {
        form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
    }

    [Fact]
    public void SavedDefaultsComeBackInTheUsersNextWindowUntilRemoved()
    {
        Form first, second, other;
        Open(out first);
        // Focus stays in the field while the menu item runs, so SaveDefaults has to write the
        // focused binding itself to save "2030".
        Field(first, "neTargetYear").Focus();
        Field(first, "neTargetYear").Text = "2030";
        Menu(first, "Save Defaults");

        Open(out second);
        Assert.Equal("2030", Field(second, "neTargetYear").Text);
        Assert.Empty(EpiMessageBox.Recorded);
        // Defaults are kept per user, so the user "ben" still gets the column default 0.
        Assert.Equal(0, Row(Open(out other, "ben"))["TargetYear"]);

        Menu(second, "Remove Defaults");
        Assert.Equal(0, Row(Open(out other))["TargetYear"]);
    }

    [Fact]
    public void AgentAndProcessTasksGiveTheirParametersBack()
    {
        Form form;
        Transaction trans = Open(out form);
        Row(trans).Row["CurrencyCode"] = "MXN";
        // Writes the agent file for agent1/3/7 and the process task file; both are read back
        // below.
        trans.SubmitToAgent("agent1", 3, 7);
        trans.SaveProcessTask();
        Row(trans).Row["CurrencyCode"] = "USD";

        trans.GetParamsFromAgent("agent1", 3, 7);
        // The combo shows "MXN" because GetParamsFromAgent notifies the parameter view, which
        // refreshes its bound controls.
        Assert.Equal("MXN", Field(form, "cboCurrency").Text);
        Row(trans).Row["CurrencyCode"] = "USD";
        trans.GetParamTaskDef();
        Assert.Equal("MXN", Row(trans)["CurrencyCode"]);

        // With the table empty, task 8 is saved with no rows; the test expects reading it back to
        // leave the current row as it is.
        trans.ReportParmsView.dataView.Table.Clear();
        trans.SubmitToAgent("agent1", 3, 8);
        trans.GetParamsFromAgent("agent1", 3, 7);
        Assert.Equal("MXN", Row(trans)["CurrencyCode"]);
        trans.GetParamsFromAgent("agent1", 3, 8);
        Assert.Equal("MXN", Row(trans)["CurrencyCode"]);
    }

    [Fact]
    public void TheHostsOtherCalls()
    {
        Form form;
        Transaction trans = Open(out form);
        // Only the columns whose type is String, in column order and joined by '~'.
        Assert.Equal("TargetMonth~SelectBy~CurrencyCode~OutputDir", trans.GetTokenList("String"));

        Row(trans).Row["TargetYear"] = 2030;
        Menu(form, "Clear");
        Assert.Equal(0, Row(trans)["TargetYear"]);
        // Clear fetches new parameters and notifies the view, so the field follows the row back to
        // "0".
        Assert.Equal("0", Field(form, "neTargetYear").Text);

        form.Close();
        // After the form has closed, the month is expected to stay "7" without padding.
        Row(trans).Row["TargetMonth"] = "7";
        Assert.Equal("7", Row(trans)["TargetMonth"]);
    }

    [Fact]
    public void ConnectingWithoutASessionFails()
    {
        // This launch has no Session, so the transaction's Session is null when it loads.
        Transaction trans = new Transaction(new Ice.Lib.App.Launch());
        Assert.Equal("invalidSender", Assert.Throws<ApplicationException>(() => trans.TransactionLoad()).Message);
    }
}
