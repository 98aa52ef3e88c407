// Stand-in for the suite's client framework: its controls, as plain Windows Forms controls holding the
// properties the designer code sets. EpiBinding ("View.Column") is what the form binds.
using System.ComponentModel;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiCombo : ComboBox, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; } = new Infragistics.Win.UltraWinGrid.UltraGridLayout();
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// In this stub Appearance is only stored and never applied to drawing, unlike the suite's
        /// editor, where the appearance sets the look, such as the colour shown when the field is
        /// disabled.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
    }

    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Erp.UI.Controls.Combos
{
    public class ElectronicInterfaceCombo : Ice.Lib.Framework.EpiCombo { }

    public class CurrencyCombo : Ice.Lib.Framework.EpiCombo { }
}
