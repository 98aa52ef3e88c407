// Stand-in for the suite's client framework (the host program that loads this plug-in): the launch,
// the transactions, the data view, strings and service support. Only the members the plug-in calls,
// doing what the host does for it.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.Framework
{
    /// <summary>A sender that runs in a session.</summary>
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>The host gives the launch a session, then asks it for its form.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm LaunchForm()
        {
            InitializeLaunch();
            return lForm;
        }
    }

    public enum NotifyType { Initialize }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column) { }
    }

    /// <summary>A named view over one table of the transaction's data, with its current row.</summary>
    public class EpiDataView
    {
        public DataView dataView;
        public int Row { get; set; }
        public int Column { get; set; }

        /// <summary>Raised by Notify; the form refreshes the controls bound to this view.</summary>
        public event EventHandler<EpiNotifyArgs> EpiViewNotification;

        public void Notify(EpiNotifyArgs args)
        {
            EpiViewNotification?.Invoke(this, args);
        }
    }

    /// <summary>Holds the views of a window and runs in its launch's session.</summary>
    public class EpiTransaction : ILaunch
    {
        private readonly object sender;

        public EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        public string Name { get; set; }

        public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();

        public object Session
        {
            get { return (sender as ILaunch)?.Session; }
        }

        public virtual void TransactionLoad() { }

        public void PreTransactionLoad(object Sender) { }

        /// <summary>Sets the view over the table and registers it under the name the bindings use.
        /// The last argument is not used by this stand-in.</summary>
        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool option)
        {
            view.dataView = new DataView(table);
            EpiDataViews[viewName] = view;
        }

        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        /// <summary>The host's Clear.</summary>
        public virtual void Clear() { }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>A process window's transaction: its parameter view and the host's calls to the
    /// process, each reaching the transaction's adapter hook.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiProcedureTrans(object Sender) : base(Sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        public bool GetNewParameters()
        {
            bool result = adapterGetNewParameters();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
            return result;
        }

        public void RunDirect(string runType)
        {
            adapterRunDirect();
        }

        public override void Clear()
        {
            adapterClearDataSets();
            GetNewParameters();
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        public void GetParamTaskDef()
        {
            adapterGetParamTaskDef();
            NotifyAll(NotifyType.Initialize, ReportParmsView);
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterRunDirect();
        protected abstract void adapterClearDataSets();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterSaveProcessTask();
        protected abstract void adapterGetParamTaskDef();
        protected abstract string adapterGetTokenList(string tokenDataType);
    }

    /// <summary>Texts by key; this stand-in has no translations, so a key stands for its own text.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    /// <summary>Creates the proxy of a service for a session. The application server stand-in runs in
    /// this process, so the service path is not resolved.</summary>
    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }
}

namespace Ice.Core
{
    /// <summary>The user's session; the application server stand-in keeps what it is given in
    /// DataFolder.</summary>
    public class Session
    {
        public Session(string userID, string dataFolder)
        {
            UserID = userID;
            DataFolder = dataFolder;
        }

        public string UserID { get; }
        public string DataFolder { get; }
    }
}
