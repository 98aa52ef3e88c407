// Stand-in for the application server of the Receipts Issued process: the service contract, its proxy
// and the process's data set. It works on what it is given: new parameters are one row of column
// defaults; saved defaults, agent tasks and process tasks are kept as DataSet XML in the session's
// DataFolder and given back; RunDirect and SubmitToAgent print one line with the process ID and the
// parameter values.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Erp.Proc;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        public static string UriPath
        {
            get { return typeof(TContract).FullName; }
        }
    }
}

namespace Erp.Contracts
{
    /// <summary>The service's contract; the proxy stand-in serves it in this process.</summary>
    public interface MxReceiptsIssuedProcSvcContract { }
}

namespace Erp.Proc
{
    public class MxReceiptsIssuedProcDataSet : DataSet
    {
        public MxReceiptsIssuedProcDataSet()
        {
            DataSetName = "MxReceiptsIssuedProcDataSet";
            Tables.Add(RptsIssuedProcParams);
        }

        public RptsIssuedProcParamsDataTable RptsIssuedProcParams { get; } = new RptsIssuedProcParamsDataTable();

        public class RptsIssuedProcParamsDataTable : DataTable
        {
            public RptsIssuedProcParamsDataTable() : base("RptsIssuedProcParams")
            {
                Columns.Add("TargetYear", typeof(int)).DefaultValue = 0;
                Columns.Add("TargetMonth", typeof(string)).DefaultValue = string.Empty;
                Columns.Add("SelectBy", typeof(string)).DefaultValue = string.Empty;
                Columns.Add("EFTHeadUID", typeof(int)).DefaultValue = 0;
                Columns.Add("CurrencyCode", typeof(string)).DefaultValue = string.Empty;
                Columns.Add("OutputDir", typeof(string)).DefaultValue = string.Empty;
                Columns.Add("IssuedComplete", typeof(bool)).DefaultValue = false;
                Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
                Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
            }

            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}

namespace Erp.Proxy.Proc
{
    public class MxReceiptsIssuedProcImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MxReceiptsIssuedProcSvcContract>
    {
        /// <summary>The process this server runs.</summary>
        private const string ProcessID = "Erp.UIProc.MxReceiptsIssuedProc";
        private readonly Ice.Core.Session session;

        public MxReceiptsIssuedProcImpl(Ice.Core.Session session)
        {
            this.session = session;
        }

        public MxReceiptsIssuedProcDataSet GetNewParameters()
        {
            MxReceiptsIssuedProcDataSet ds = new MxReceiptsIssuedProcDataSet();
            ds.RptsIssuedProcParams.Rows.Add(ds.RptsIssuedProcParams.NewRow());
            return ds;
        }

        public void RunDirect(MxReceiptsIssuedProcDataSet ds)
        {
            Print("RunDirect", ProcessID, ds);
        }

        public void SaveDefaults(MxReceiptsIssuedProcDataSet ds)
        {
            ds.WriteXml(DefaultsFile);
        }

        public void GetDefaults(MxReceiptsIssuedProcDataSet ds)
        {
            FillFrom(ds, DefaultsFile);
        }

        public void RemoveDefaults(string paramSetID)
        {
            File.Delete(DefaultsFile);
        }

        public void SubmitToAgent(MxReceiptsIssuedProcDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID)
        {
            ds.WriteXml(AgentFile(agentID, agentSchedNum, agentTaskNum));
            Print("SubmitToAgent", processID, ds);
        }

        public MxReceiptsIssuedProcDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Read(AgentFile(agentID, agentSchedNum, agentTaskNum));
        }

        public void SaveProcessTask(string processID, MxReceiptsIssuedProcDataSet ds)
        {
            ds.WriteXml(TaskFile(processID));
        }

        public void GetParamTaskDef(MxReceiptsIssuedProcDataSet ds)
        {
            FillFrom(ds, TaskFile(ProcessID));
        }

        /// <summary>The parameter columns of the given data type, separated by '~'.</summary>
        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", new MxReceiptsIssuedProcDataSet().RptsIssuedProcParams.Columns.Cast<DataColumn>()
                .Where(c => c.DataType.Name == tokenDataType).Select(c => c.ColumnName));
        }

        private string DefaultsFile
        {
            get { return Path.Combine(session.DataFolder, session.UserID + ".defaults.xml"); }
        }

        private string AgentFile(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return Path.Combine(session.DataFolder, string.Format("agent.{0}.{1}.{2}.xml", agentID, agentSchedNum, agentTaskNum));
        }

        private string TaskFile(string processID)
        {
            return Path.Combine(session.DataFolder, processID + ".task.xml");
        }

        /// <summary>Replaces the data set's rows with the saved set, when one is kept. The set is read
        /// apart and merged, as a copy from a server would be, so no column change is raised.</summary>
        private static void FillFrom(DataSet ds, string file)
        {
            if (File.Exists(file))
            {
                ds.Clear();
                ds.Merge(Read(file));
            }
        }

        private static MxReceiptsIssuedProcDataSet Read(string file)
        {
            MxReceiptsIssuedProcDataSet ds = new MxReceiptsIssuedProcDataSet();
            ds.ReadXml(file);
            return ds;
        }

        private static void Print(string call, string processID, MxReceiptsIssuedProcDataSet ds)
        {
            DataTable table = ds.RptsIssuedProcParams;
            Console.WriteLine("{0} {1}: {2}", processID, call, string.Join(", ", table.Rows.Cast<DataRow>()
                .SelectMany(row => table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c]))));
        }
    }
}
