using Ice.Lib.Framework;
using Ice.Core;
using Ice.UI.FormFunctions;

using System;
using System.Data;      // Used for dataset manipulations.
using System.Windows.Forms;

namespace Erp.Adapters
{
	/// <summary>
	/// Representation of the Proc.MxReceiptsIssuedProcAdapter adapter.<br />
	/// Created from:  Standard Process Template.<br />
	/// Description:   UI Controls for the Proc.MxReceiptsIssuedProcAdapter process.<br />
	/// </summary>
	public class MxReceiptsIssuedProcAdapter
	{
		/// <summary>
		/// Stays null until BOConnect succeeds; every BO method below dereferences it without a
		/// check, so BOConnect must be called first.
		/// </summary>
		private Erp.Proxy.Proc.MxReceiptsIssuedProcImpl procBO;
		private Erp.Proc.MxReceiptsIssuedProcDataSet processData;

		private object sender;
		/// <summary>
		/// Set only after the proxy is created, so a failed connect leaves it false and a later
		/// call retries.
		/// </summary>
		private bool isConnected;

		#region Constructors & Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public MxReceiptsIssuedProcAdapter(object Sender)
		{
			this.processData = new Erp.Proc.MxReceiptsIssuedProcDataSet();
			this.sender = Sender;
			this.isConnected = false;		
		}
		#endregion Constructors & Destructors
		
		#region Methods & Properties
		/// <summary>
		/// Public property accessor for processData.
		/// </summary>
		public Erp.Proc.MxReceiptsIssuedProcDataSet ProcessData
		{
			get
			{
				return this.processData;
			}
		}
		
		/// <summary>
		/// Public property accessor for the sender object.
		/// </summary>
		public object Sender
		{
			get
			{
				return this.sender;
			}
		}

		#region Adapter Data Clearing Methods
		/// <summary>
		/// Clears just the processData dataset.
		/// </summary>
		public void clearData()
		{
			this.processData.Clear();
		} // end clearData
		#endregion Adapter Data Clearing Methods
		
		#region BO Methods
		/// <summary>
		/// Connect to the BO
		/// </summary>
		/// <return>bool</return>
		public bool BOConnect()
		{
			// Repeat calls reuse the existing proxy instead of creating another one.
			if (this.isConnected)
			{
				return true;
			}
			bool _result = true;
			try
			{
				//Establishing a BO connection will not fail if the remote server is not available, instead it throws an exception when a BO method is called.
				if (this.sender != null && this.sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)this.sender).Session != null)
				{
					ILaunch launchInterface = ((ILaunch)this.sender);
					Ice.Core.Session session = (Ice.Core.Session)launchInterface.Session;
					// Create BO using Connection Pool
					this.procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.MxReceiptsIssuedProcImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MxReceiptsIssuedProcSvcContract>.UriPath);
				}
				else
				{
					throw new ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
				}
				this.isConnected = true;
			}
			catch
			{
				_result = false;
				// The exception is rethrown, so callers never see false; the method either returns
				// true or throws.
				throw;
			}
			return _result;
		}
		/// <summary>
		/// Calls the BO to Get the new parameters.
		/// </summary>
		/// <return>bool</return>
		public bool GetNewParameters()
		{
			Erp.Proc.MxReceiptsIssuedProcDataSet tmpProcessData;
			bool _result = true;
			try
			{
				// Clearing before the call means a failed service call leaves the dataset empty
				// rather than holding the old parameters.
				this.processData.Clear();
				tmpProcessData = this.procBO.GetNewParameters();
				// Merge with MissingSchemaAction.Ignore drops any tables or columns the client
				// dataset does not define instead of adding them.
				this.processData.Merge(tmpProcessData, false, MissingSchemaAction.Ignore);
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		} 
		/// <summary>
		/// Calls the BO to Get parameter values for a submitted Agent task.
		/// </summary>
		/// <return>bool</return>
		/// <param name="agentID">string: </param>
		/// <param name="agentTaskNum">int: </param>
		public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			Erp.Proc.MxReceiptsIssuedProcDataSet tmpProcessData;
			bool _result = true;
			try
			{
				tmpProcessData = this.procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
				// The returned agent parameters replace the current data only when
				// they hold a RptsIssuedProcParams row; with an empty result processData is left
				// unchanged.
				if ((tmpProcessData.RptsIssuedProcParams.Count > 0))
				{
					this.processData.Clear();
					this.processData.Merge(tmpProcessData, false, MissingSchemaAction.Ignore);
				}
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		} 
		/// <summary>
		/// Calls the BO to Get Token list.
		/// </summary>
		/// <return>string</return>
		/// <param name="tokenDataType">string: Data type of the token list</param>
		public string GetTokenList(string tokenDataType)
		{
			string tmpTokenList = "";
			try
			{
				tmpTokenList = this.procBO.GetTokenList(tokenDataType);
			}
			catch
			{
				// Rethrows unchanged, so the empty-string initial value is never returned on
				// failure.
				throw;
			} 
			return tmpTokenList;
		} 
		/// <summary>
		/// Calls the BO to Run the procedure directly on the server.
		/// </summary>
		/// <return>bool</return>
		public bool RunDirect()
		{
			bool _result = true;
			try
			{
				// Sends the whole processData dataset, so the parameters must be loaded first, for
				// example by GetNewParameters.
				this.procBO.RunDirect(this.processData);
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		}
		/// <summary>
		/// Calls the BO to Submit the Process to an agent.
		/// </summary>
		/// <return>bool</return>
		/// <param name="agentID">string: </param>
		public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			bool _result = true;
			try
			{
				// The last argument names this process for the agent task and must match the
				// string passed to SaveProcessTask.
				this.procBO.SubmitToAgent(this.processData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.MxReceiptsIssuedProc");
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		} 
		/// <summary>
		/// Calls the BO to save Process Task.
		/// </summary>
		/// <return>bool</return>
		public bool SaveProcessTask()
		{
			bool _result = true;
			try
			{
				this.procBO.SaveProcessTask("Erp.UIProc.MxReceiptsIssuedProc", this.processData);
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		} //SaveProcessTask
		/// <summary>
		/// Calls the BO to Get Parameter Task Defs.
		/// </summary>
		/// <return>bool</return>
		public bool GetParamTaskDef()
		{
			bool _result = true;
			try
			{
				// Passes processData to the service, which fills in the task definitions for the
				// current parameters.
				this.procBO.GetParamTaskDef(this.processData);
			}
			catch
			{
				_result = false;
				throw;
			} 
			return _result;
		} //GetParamTaskDef
		/// <summary>
		/// Calls the BO to Save the current parameters as defaults for the current user.
		/// </summary>
		/// <return>bool</return>
		public bool SaveDefaults()
		{
			bool _result = true;
			try
			{
				this.procBO.SaveDefaults(this.processData);
			}
			catch
			{
				_result = false;
				throw;
			}
			return _result;
		}
		/// <summary>
		/// Calls the BO to Get the defaults for the current user.
		/// </summary>
		 /// <return>bool</return>
		public bool GetDefaults()
		{
			bool _result = true;
			try
			{
				// Passes processData to the service, which fills it with the user's saved
				// defaults.
				this.procBO.GetDefaults(this.processData);
			}
			catch
			{
				_result = false;
				throw;
			}
			return _result;
		}
		/// <summary>
		/// Calls the BO to remove the defaults for the current user.
		/// </summary>
		/// <return>bool</return>
		public bool RemoveDefaults(string paramSetID)
		{
			bool _result = true;
			try
			{
				// Only the parameter set ID is sent; the current processData is neither used nor
				// cleared.
				this.procBO.RemoveDefaults(paramSetID);
			}
			catch
			{
				_result = false;
				throw;
			}
			return _result;
		}
		#endregion BO Methods
		#endregion Methods
	}
}
