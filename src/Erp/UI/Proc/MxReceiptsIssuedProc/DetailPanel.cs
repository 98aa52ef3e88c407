/*
 * Lays out the parameter panel for a receipts-issued process. Two group boxes hold a year editor,
 * month and select-by combos, an electronic-interface combo, an output-directory box, an export
 * button and a currency combo. Each of these inputs is bound through EpiBinding to a column of the
 * RptsIssuedProcParams table. The constructor builds everything through InitializeComponent, and
 * Dispose releases the designer container before the base panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
namespace Erp.UI.Proc.MxReceiptsIssuedProc
{
    /// <summary>
    /// Summary description for DetailPanel.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {

        /// <summary>
        /// Holds the interface, output-directory, export and currency controls, placed below
        /// gbDateRange.
        /// </summary>
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        private Ice.Lib.Framework.EpiGroupBox gbDateRange;
        private Ice.Lib.Framework.EpiCombo cboTargetMonth;
        private ElectronicInterfaceCombo cboEFTHeadUID;
        private Ice.Lib.Framework.EpiCombo cboSelectBy;
        /// <summary>
        /// Nullable, so the bound TargetYear column may be left empty.
        /// </summary>
        private Ice.Lib.Framework.EpiNumericEditor neTargetYear;
        private Ice.Lib.Framework.EpiLabel lblSelectBy;
        private Ice.Lib.Framework.EpiLabel lblTargetMonth;
        private Ice.Lib.Framework.EpiLabel lblTargetYear;
        private Ice.Lib.Framework.EpiLabel lblEFTHeadUID;
        private Ice.Lib.Framework.EpiTextBox txtOuputDir;
        private Ice.Lib.Framework.EpiButton btnExportFile;
        private CurrencyCombo cboCurrency;
        private EpiLabel lblTargetCurrency;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DetailPanel()
            : base()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stays null when no component was added to the container, hence the check.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.gbDateRange = new Ice.Lib.Framework.EpiGroupBox();
            this.cboTargetMonth = new Ice.Lib.Framework.EpiCombo();
            this.cboEFTHeadUID = new ElectronicInterfaceCombo();
            this.neTargetYear = new Ice.Lib.Framework.EpiNumericEditor();
            this.cboSelectBy = new Ice.Lib.Framework.EpiCombo();
            this.lblTargetYear = new Ice.Lib.Framework.EpiLabel();
            this.lblTargetMonth = new Ice.Lib.Framework.EpiLabel();
            this.lblSelectBy = new Ice.Lib.Framework.EpiLabel();
            this.lblEFTHeadUID = new Ice.Lib.Framework.EpiLabel();
            this.txtOuputDir = new Ice.Lib.Framework.EpiTextBox();
            this.btnExportFile = new Ice.Lib.Framework.EpiButton();
            this.cboCurrency = new CurrencyCombo();
            this.lblTargetCurrency = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDateRange)).BeginInit();
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEFTHeadUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neTargetYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOuputDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.lblTargetCurrency);
            this.grpFilter.Controls.Add(this.cboCurrency);
            this.grpFilter.Controls.Add(this.btnExportFile);
            this.grpFilter.Controls.Add(this.txtOuputDir);
            this.grpFilter.Controls.Add(this.lblEFTHeadUID);
            this.grpFilter.Controls.Add(this.cboEFTHeadUID);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 135);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(520, 98);
            this.grpFilter.TabIndex = 1;
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.lblSelectBy);
            this.gbDateRange.Controls.Add(this.lblTargetMonth);
            this.gbDateRange.Controls.Add(this.lblTargetYear);
            this.gbDateRange.Controls.Add(this.cboSelectBy);
            this.gbDateRange.Controls.Add(this.neTargetYear);
            this.gbDateRange.Controls.Add(this.cboTargetMonth);
            this.gbDateRange.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.gbDateRange.Location = new System.Drawing.Point(6, 6);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(520, 123);
            this.gbDateRange.TabIndex = 0;
            resources.ApplyResources(this.gbDateRange, "gbDateRange");
            // 
            // cboTargetMonth
            // 
            this.cboTargetMonth.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboTargetMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTargetMonth.DBColumn = "TargetMonth";
            ultraGridBand9.ColHeadersVisible = false;
            ultraGridBand9.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand9.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboTargetMonth.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cboTargetMonth.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cboTargetMonth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboTargetMonth.EpiBinding = "RptsIssuedProcParams.TargetMonth";
            this.cboTargetMonth.EpiFieldName = "TargetMonth";
            this.cboTargetMonth.EpiGuid = "8a356ada-92e0-4e05-8bc1-73429fe5b4e5";
            this.cboTargetMonth.EpiLabel = "lblTargetMonth";
            this.cboTargetMonth.EpiTableName = "RptsIssuedProcParams";
            this.cboTargetMonth.Location = new System.Drawing.Point(206, 53);
            this.cboTargetMonth.Name = "cboTargetMonth";
            this.cboTargetMonth.RetrieveOnActivate = false;
            this.cboTargetMonth.Size = new System.Drawing.Size(163, 22);
            this.cboTargetMonth.TabIndex = 2;
            // 
            // cboEFTHeadUID
            // 
            this.cboEFTHeadUID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboEFTHeadUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEFTHeadUID.DBColumn = "EFTHeadUID";
            ultraGridBand10.ColHeadersVisible = false;
            ultraGridBand10.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand10.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboEFTHeadUID.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cboEFTHeadUID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cboEFTHeadUID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboEFTHeadUID.EpiBinding = "RptsIssuedProcParams.EFTHeadUID";
            this.cboEFTHeadUID.EpiGuid = "85395089-d3ce-4ae8-9f5b-655131b0a09b";
            this.cboEFTHeadUID.EpiLabel = "lblEFTHeadUID"; 
            this.cboEFTHeadUID.Location = new System.Drawing.Point(206, 19);
            this.cboEFTHeadUID.Name = "cboEFTHeadUID";
            this.cboEFTHeadUID.Size = new System.Drawing.Size(296, 22);
            this.cboEFTHeadUID.TabIndex = 4;
            // 
            // neTargetYear
            // 
            this.neTargetYear.AlwaysInEditMode = true;
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            this.neTargetYear.Appearance = appearance1;
            this.neTargetYear.DBColumn = "TargetYear";
            this.neTargetYear.EpiBinding = "RptsIssuedProcParams.TargetYear";
            this.neTargetYear.EpiGuid = "f5e1548c-9041-44e8-b7b9-58e3fee5f794";
            this.neTargetYear.EpiLabel = "lblTargetYear";
            this.neTargetYear.Location = new System.Drawing.Point(206, 31);
            this.neTargetYear.MaskInput = "-nnnnnnnnnnnnnnn";
            this.neTargetYear.Name = "neTargetYear";
            this.neTargetYear.Nullable = true;
            this.neTargetYear.PromptChar = ' ';
            this.neTargetYear.Size = new System.Drawing.Size(84, 21);
            this.neTargetYear.TabIndex = 1;
            // 
            // cboSelectBy
            // 
            this.cboSelectBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSelectBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSelectBy.DBColumn = "SelectBy";
            ultraGridBand11.ColHeadersVisible = false;
            ultraGridBand11.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand11.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSelectBy.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.cboSelectBy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cboSelectBy.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboSelectBy.EpiBinding = "RptsIssuedProcParams.SelectBy";
            this.cboSelectBy.EpiFieldName = "SelectBy";
            this.cboSelectBy.EpiGuid = "de319ac0-1711-4dd7-8c48-e4ca9aad6404";
            this.cboSelectBy.EpiLabel = "lblSelectBy";
            this.cboSelectBy.EpiTableName = "RptsIssuedProcParams";
            this.cboSelectBy.Location = new System.Drawing.Point(206, 77);
            this.cboSelectBy.Name = "cboSelectBy";
            this.cboSelectBy.RetrieveOnActivate = false;
            this.cboSelectBy.Size = new System.Drawing.Size(163, 22);
            this.cboSelectBy.TabIndex = 3;
            // 
            // lblTargetYear
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.lblTargetYear.Appearance = appearance4;
            this.lblTargetYear.EpiGuid = "f1fe791d-8339-4d71-ad81-c696527957b5";
            this.lblTargetYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTargetYear.Location = new System.Drawing.Point(20, 31);
            this.lblTargetYear.Name = "lblTargetYear";
            this.lblTargetYear.Size = new System.Drawing.Size(180, 20);
            this.lblTargetYear.TabIndex = 8;
            resources.ApplyResources(this.lblTargetYear, "lblTargetYear");
            // 
            // lblTargetMonth
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "|FontData";
            this.lblTargetMonth.Appearance = appearance5;
            this.lblTargetMonth.EpiGuid = "d9b049db-4d63-45f9-b598-6420f045a838";
            this.lblTargetMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTargetMonth.Location = new System.Drawing.Point(20, 55);
            this.lblTargetMonth.Name = "lblTargetMonth";
            this.lblTargetMonth.Size = new System.Drawing.Size(180, 20);
            this.lblTargetMonth.TabIndex = 9;
            resources.ApplyResources(this.lblTargetMonth, "lblTargetMonth");
            // 
            // lblSelectBy
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "|FontData";
            this.lblSelectBy.Appearance = appearance7;
            this.lblSelectBy.EpiGuid = "97d74fb9-61d0-4249-9ce6-4d9a38d8d182";
            this.lblSelectBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSelectBy.Location = new System.Drawing.Point(20, 79);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(180, 20);
            this.lblSelectBy.TabIndex = 10;
            resources.ApplyResources(this.lblSelectBy, "lblSelectBy");
            // 
            // lblEFTHeadUID
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "|FontData";
            this.lblEFTHeadUID.Appearance = appearance8;
            this.lblEFTHeadUID.EpiGuid = "124017e6-0318-4e9d-8fad-814aea8526e0";
            this.lblEFTHeadUID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEFTHeadUID.Location = new System.Drawing.Point(20, 21);
            this.lblEFTHeadUID.Name = "lblEFTHeadUID";
            this.lblEFTHeadUID.Size = new System.Drawing.Size(180, 20);
            this.lblEFTHeadUID.TabIndex = 11;
            resources.ApplyResources(this.lblEFTHeadUID, "lblEFTHeadUID");
            // 
            // txtOuputDir
            // 
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "|FontData";
            this.txtOuputDir.Appearance = appearance11;
            this.txtOuputDir.AutoSize = false;
            this.txtOuputDir.DBColumn = "OutputDir";
            this.txtOuputDir.EpiBinding = "RptsIssuedProcParams.OutputDir";
            this.txtOuputDir.EpiGuid = "91ec21d3-c3c3-4733-bc86-c8376c7e6a49";
            this.txtOuputDir.EpiLabel = "btnExportFile";
            this.txtOuputDir.Location = new System.Drawing.Point(206, 43);
            this.txtOuputDir.Name = "txtOuputDir";
            this.txtOuputDir.Size = new System.Drawing.Size(296, 21);
            this.txtOuputDir.TabIndex = 6;
            // 
            // btnExportFile
            // 
            this.btnExportFile.DBColumn = "Export";
            this.btnExportFile.EpiBinding = "RptsIssuedProcParams.Export";
            this.btnExportFile.EpiGuid = "fa6c6668-616d-4ea8-9bab-0ec7b329c2ad";
            this.btnExportFile.Location = new System.Drawing.Point(20, 42);
            this.btnExportFile.Name = "btnExportFile";
            this.btnExportFile.Size = new System.Drawing.Size(180, 22);
            this.btnExportFile.TabIndex = 5;
            resources.ApplyResources(this.btnExportFile, "btnExportFile");
            // 
            // cboCurrency
            // 
            this.cboCurrency.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCurrency.DBColumn = "CurrencyCode";
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridBand12.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand12.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCurrency.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.cboCurrency.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cboCurrency.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cboCurrency.EpiBinding = "RptsIssuedProcParams.CurrencyCode";
            this.cboCurrency.EpiGuid = "7bff39c8-859c-4805-83dd-f0b67915384e";
            this.cboCurrency.EpiLabel = "lblTargetCurrency";
            this.cboCurrency.Location = new System.Drawing.Point(206, 66);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(296, 22);
            this.cboCurrency.TabIndex = 7;
            // 
            // lblTargetCurrency
            // 
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "|FontData";
            this.lblTargetCurrency.Appearance = appearance12;
            this.lblTargetCurrency.EpiGuid = "f36fb593-c351-463f-adf0-4c3d2813ce39";
            this.lblTargetCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTargetCurrency.Location = new System.Drawing.Point(20, 68);
            this.lblTargetCurrency.Name = "lblTargetCurrency";
            this.lblTargetCurrency.Size = new System.Drawing.Size(180, 20);
            this.lblTargetCurrency.TabIndex = 12;
            resources.ApplyResources(this.lblTargetCurrency, "lblTargetCurrency");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.gbDateRange);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 327);
            this.Controls.SetChildIndex(this.gbDateRange, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDateRange)).EndInit();
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEFTHeadUID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neTargetYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOuputDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
