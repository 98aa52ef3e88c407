namespace Ice.Lib.App
{
	/// <summary>
	/// Used for console and standalone apps
	/// </summary>
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch
	{
        /// <summary>
        /// Called by the EpiBaseLaunch to initialize the Launch. Overrides function present in BaseLaunch
        /// </summary>
        protected override void InitializeLaunch()
        {
            // The transaction is built first because the form takes it in its constructor, so
            // swapping these two lines would pass an unassigned field.
            lTrans = new Erp.UI.Proc.MxReceiptsIssuedProc.Transaction(this);
            lForm = new Erp.UI.Proc.MxReceiptsIssuedProc.MxReceiptsIssuedProcForm(lTrans);
        }
	}
}
