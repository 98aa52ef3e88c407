// Stand-in for the suite's client framework: the base of a window and its panels. On load the form runs
// the transaction's TransactionLoad, binds each control whose EpiBinding is "View.Column" to that view,
// sends a bound EpiButton's click to the transaction, gets the defaults, refreshes bound controls on
// Notify, offers Clear, Save Defaults and Remove Defaults, and disposes the transaction when it closes.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly List<Binding> bindings = new List<Binding>();

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Clear", null, (s, e) => Clear());
            menu.Items.Add("Save Defaults", null, (s, e) => SaveDefaults());
            menu.Items.Add("Remove Defaults", null, (s, e) => RemoveDefaults());
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        private void Clear()
        {
            trans.Clear();
        }

        // SaveDefaults, RemoveDefaults and GetDefaults are the transaction's own, called by name.
        private void SaveDefaults()
        {
            // A menu click leaves the focus, and the typed text, in the field: write it first.
            foreach (Binding binding in bindings)
                if (binding.Control.Focused)
                    binding.WriteValue();
            trans.GetType().GetMethod("SaveDefaults").Invoke(trans, null);
        }

        private void RemoveDefaults()
        {
            trans.GetType().GetMethod("RemoveDefaults").Invoke(trans, new object[] { string.Empty });
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            foreach (EpiDataView view in trans.EpiDataViews.Values)
                view.EpiViewNotification += (s, a) => RefreshBindings((EpiDataView)s);
            trans.GetType().GetMethod("GetDefaults").Invoke(trans, null);
            base.OnLoad(e);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string epiBinding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string;
                string[] parts = (epiBinding ?? string.Empty).Split('.');
                EpiDataView view;
                if (parts.Length == 2 && trans.EpiDataViews.TryGetValue(parts[0], out view))
                {
                    if (control is EpiButton)
                        control.Click += (s, e) => trans.OnButtonClick(epiBinding);
                    else
                        bindings.Add(control.DataBindings.Add("Text", view.dataView, parts[1]));
                }
                Bind(control);
            }
        }

        private void RefreshBindings(EpiDataView view)
        {
            foreach (Binding binding in bindings)
                if (binding.DataSource == view.dataView)
                    binding.ReadValue();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel with a dock manager for its sheets.</summary>
    public class EpiDockManagerPanel : UserControl
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }
}
