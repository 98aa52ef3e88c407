using System;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.MxReceiptsIssuedProc
{
    /// <summary>
    /// The Receipts Issued process window: the MainPanel fills it, and the Submit button sends its
    /// binding to Transaction.OnButtonClick.
    /// </summary>
    public class MxReceiptsIssuedProcForm : Ice.Lib.Framework.EpiBaseForm
    {
        private MainPanel mainPanel1;
        private Ice.Lib.Framework.EpiButton btnSubmit;

        /// <summary>
        /// Takes the transaction that the Launch built.
        /// </summary>
        public MxReceiptsIssuedProcForm(EpiTransaction trans)
            : base(trans)
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.Proc.MxReceiptsIssuedProc.MainPanel();
            this.btnSubmit = new Ice.Lib.Framework.EpiButton();
            this.SuspendLayout();
            //
            // mainPanel1
            //
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            //
            // btnSubmit
            //
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSubmit.EpiBinding = "RptsIssuedProcParams.Submit";
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(534, 26);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Submit";
            //
            // MxReceiptsIssuedProcForm
            //
            this.ClientSize = new System.Drawing.Size(534, 400);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.mainPanel1);
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.Name = "MxReceiptsIssuedProcForm";
            this.Text = "Receipts Issued";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
