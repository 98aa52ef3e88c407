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
        public Transaction Trans { get { return (Transaction)lTrans; } }
    }

    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly List<Form> forms = new List<Form>();

    public WindowTests()
    {
        Directory.CreateDirectory(folder);
        EpiMessageBox.Recorded = new List<string>();
    }

    public void Dispose()
    {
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
        form.Show();
        Application.DoEvents();
        return launch.Trans;
    }

    private static Control Field(Form form, string name)
    {
        return form.Controls.Find(name, true).Single();
    }

    private static DataRowView Row(Transaction trans)
    {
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
            Assert.Equal(Row(trans)[field.Value].ToString(), Field(form, field.Key).Text);
        }
        Assert.Equal("Target Year", Field(form, "lblTargetYear").Text);
        Assert.Equal("Currency", Field(form, "lblTargetCurrency").Text);
    }
}
