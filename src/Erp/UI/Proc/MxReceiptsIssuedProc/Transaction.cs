using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Core;
using Ice.UI.FormFunctions;
using Erp.UI.Controls.Combos;

namespace Erp.UI.Proc.MxReceiptsIssuedProc
{
    /// <summary>
    /// All transactions will be handled via the Transaction class.  Data Access to the app tier and
    /// tasks that need to be run between form open and close should be placed here.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        #region Private Variables

        //A private field to hold a reference to the data adapter needed to operate this transaction object.
       private Erp.Adapters.MxReceiptsIssuedProcAdapter adapter;

        #endregion

        #region Public Properties

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Transaction(object Sender)
            : base(Sender)
        {
        }

        /// <summary>
        /// Initializes a transaction by loading the epiDataViews based on the dataSet.  Basic initialization should be done in this method including load, post-adapter creation
        /// instantiation-level business rules, setting up column properties, row rules, and links between epiDataViews.   Tasks that must invoke the adapter are not appropriate here
        /// - this should only be those items that are used to initially configure the transaction.
        /// </summary>
        public override void TransactionLoad()
        {
            //Creates the adapter used by this transaction
            adapter = new Erp.Adapters.MxReceiptsIssuedProcAdapter(this);

            //Call to do anything that must be done before Ice.Lib.Framework.EpiTransaction loads the data views.
             base.PreTransactionLoad(this);

            //If there is a group box for params, load based on dataset
            loadEpiDataView( base.ReportParmsView, "RptsIssuedProcParams", adapter.ProcessData.RptsIssuedProcParams, false);

            //Call to do anything that must be done after Ice.Lib.Framework.EpiTransaction loads the data views.
            adapter.BOConnect();

            //Subscribe this function to the ColumnChanged event of the Report Parameters View
            adapter.ProcessData.RptsIssuedProcParams.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);

            // This runs only after the adapter exists, BOConnect has been called and the
            // ColumnChanged handler is subscribed.
            base.GetNewParameters();

            // The row rules and extended properties are set up last, once the parameter views are
            // loaded.
            setupRowRules();
            setExtendedProps();

        }

        /// <summary>
        /// This method should be used to setup instantiation level row rules, which are rules that 
        /// always fire (i.e. no parent data needed) and apply to every row(i.e. only apply to a specific
        /// subset of rows).  Instantiation Level BusinessRules should also go here.
        /// </summary>
        private void setupRowRules()
        {

        }

        /// <summary>
        /// Set Extended Properties
        /// </summary>
        private void setExtendedProps()
        {

        }

        #region SaveRestore Methods

        /// <summary>
        /// Instructs the transaction tier to retrieve the default values from the application server based on the values in the dataset.
        /// Note that the returned data can optionally be discarded at this point.
        /// </summary>
        /// <returns>True if the default values were retrieved</returns>
        public bool GetDefaults()
        {
            // The adapter's result is returned whatever the row count. loadParams runs only when a
            // parameter row came back.
            bool result = adapter.GetDefaults();
            if ( base.ReportParmsView.dataView.Count > 0 )
            {
                loadParams();
            }
            // The Initialize notification is always sent, so bound controls refresh even when no
            // row was returned.
            base.NotifyAll( NotifyType.Initialize, base.ReportParmsView );
            return result;
        }
        /// <summary>
        /// Saves a specific set of parameters, or the current set of parameters in the transaction tier,
        /// at the AppServer level.
        /// </summary>
        /// <returns>True = Save Successful; False = Save Failed</returns>
        public bool SaveDefaults()
        {
            return adapter.SaveDefaults();
        }
        
        /// <summary>
        /// Removes a specific set of parameters, or the current set of parameters, from the 
        /// available paramset ids within the AppServer.
        /// </summary>
        /// <param name="paramSetID">Indicates which Parameter Row to remove, if any, from a list of available parameter
        /// rows.  Pass in null or String.Empty to just remove the current, or default, parameter row</param>
        /// <returns>True = Remove Successful; False = Remove Failed</returns>	
        public bool RemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

        #endregion

        /// <summary>
        /// Handles any custom ButtonClick events that have been indicated
        /// to be custom in their binding within the Method Editor.
        /// </summary>
        /// <param name="EpiBinding">The Binding ID (not the Button name) that indicates
        /// which button was clicked</param>
        protected override void OnButtonClick(string EpiBinding)
        {      
           switch (EpiBinding)
           {     
              // The cases match binding IDs set in the Method Editor, not button names.
              case "RptsIssuedProcParams.Export":
                      
                      // The using block disposes the dialog on every path.
                      using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog())
                      {
                          // OutputDir is written only on OK, so Cancel keeps the folder already
                          // chosen.
                          if (dlg.ShowDialog() == DialogResult.OK)
                          {
                              base.ReportParmsView.dataView[base.ReportParmsView.Row]["OutputDir"] = dlg.SelectedPath;
                          }
                      }
                  break;
              case "RptsIssuedProcParams.Submit":
                  RunDirect("Submit");
                  break;

           }

        }
        /// <summary>
        /// Every adapter override below dereferences the adapter field, so each assumes
        /// TransactionLoad has already run.
        /// </summary>
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        #region Task-Oriented Methods

        /// <summary>
        /// Runs the procedure direct/local within the AppServer. Any information that exists for the call is 
        /// retrieved from the database and the core functionality is executed.
        /// </summary>
        protected override void adapterRunDirect()
        {
           adapter.RunDirect(); 
        } // RunDirect
        
        /// <summary>
        /// Submit the process to the agent specified with the task identifier specified
        /// </summary>
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
           adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }
        
        /// <summary>
        /// Load the Parameters from the agent for the specified agent ID, schedule number, and agent task number
        /// </summary>
        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
           adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
	        
            // Parameters are copied into the tab only when the agent returned a parameter row.
            if (base.ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }
        
        #endregion

        /// <summary>
        /// Called when this object is being disposed.  Use this to coerce the adapter to also dispose itself.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Deregister the column change handler
                try
                {
                    // A failed deregistration is shown to the user instead of thrown, so
                    // base.Dispose below is still reached.
                    adapter.ProcessData.RptsIssuedProcParams.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                //Release the adapter
                adapter = null;
            }
            //Call this at the end to call the base class' Dispose()
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the report parameters dataset used by the transaction manager.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            // A clearing failure is reported in an exception box and not rethrown, so the caller
            // carries on.
            try
            {
                adapter.clearData();
            }
            catch (Exception clearEx)
            {
                ExceptionBox.Show(clearEx);
            }
        }

        /// <summary>
        /// Retrieves the parameter task definition through the adapter.
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }


        protected override void adapterSaveProcessTask()
        {
            adapter.SaveProcessTask();
        }
        protected override bool adapterGetNewParameters()
        {
           return  adapter.GetNewParameters();
        }


        #region Event Handlers
        /// <summary>
        /// ReportParms_ColumnChanged
        /// This method is called before OnColumnChanged and NOTIFY are called.
        /// This allows us to do validation before the transaction manager begins to try
        /// to save the newly changed data to the DataSets.
        ///</summary>
        /// <param name="sender">A reference to the object (in this case the ReportParmsView)
        /// which is calling this event.</param>
        /// <param name="ea">ColumnChangedEventArg data about what column and other info.</param>
        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            // The value the column had before this change, kept for a refused month.
            object previousValue = ea.Row[ea.Column, DataRowVersion.Current];
            // The row's pending edit is ended before any column check runs.
            ea.Row.EndEdit();

            //Check the column
            switch (ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    //If the agent schedule number is 0 it means they are running the report in the foreground, then do not allow it to be recurring.
                    if (Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        // This write raises ColumnChanged for RecurringTask, which falls through
                        // to default.
                        ea.Row["RecurringTask"] = false;
                    }
                    // Notify pushes the changed RecurringTask value back to the bound controls.
                    base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row, base.ReportParmsView.Column));
                    break;
                // IssuedComplete needs no validation here.
                case "IssuedComplete":
                    break;
                case "TargetMonth":
                    int intTargetMonth;
                    // Only whole numbers 1 to 12 pass. For "0", "13", "ab" or an empty string the
                    // error message is shown and the month goes back to the value it had, written
                    // while this handler is off so the earlier value is not checked again.
                    if (!(int.TryParse(ea.ProposedValue.ToString(), out intTargetMonth)) || intTargetMonth > 12 || intTargetMonth <1)
                    {
                        EpiMessageBox.ShowLocale("PleaseInputCorrectValue", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        adapter.ProcessData.RptsIssuedProcParams.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                        ea.Row["TargetMonth"] = previousValue;
                        adapter.ProcessData.RptsIssuedProcParams.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                        base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row, base.ReportParmsView.Column));
                        return;
                    }
                    else if (ea.ProposedValue.ToString().Length < 2)
                    {
                        // Writing the padded value raises ColumnChanged again, and "07" has length
                        // 2, so the second pass ends without another write.
                        ea.Row["TargetMonth"] = intTargetMonth.ToString("D2");
                        // Notify shows the padded month in the bound control.
                        base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row, base.ReportParmsView.Column));
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region Load the Parameters from Get New or Get By methods
        
           /// <summary>
           /// LoadParams
           /// Load the Parameters Tab for the View: RptsIssuedProcParams
           ///</summary>
           public void loadParams()
           {       }
                #endregion
        
    }
}
