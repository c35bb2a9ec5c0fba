// Stand-in for the maker's Cobra framework (Cobra.Base), written from this project's calls only.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cobra.Util;

namespace Cobra.Base
{
    /// <summary>
    /// Böngésző ablak: adat-, szűrő-, kiválasztó- és funkciópanel, a gombpanelen Bezárás gomb.
    /// </summary>
    public class BrowserBase : Form
    {
        protected Panel MainPanel = new Panel { Dock = DockStyle.Fill };
        protected Panel DataPanel = new Panel { Dock = DockStyle.Fill };
        protected Panel SelectPanel = new Panel { Dock = DockStyle.Top, Height = 1 };
        protected Panel FilterPanel = new Panel { Dock = DockStyle.Bottom, Height = 1 };
        protected Panel FunctionPanel = new Panel { Dock = DockStyle.Bottom, Height = 39 };
        protected Panel ButtonsPanel = new Panel { Dock = DockStyle.Right, Width = 187 };

        public BrowserBase()
        {
            Button closeButton = new Button { Text = "Bezárás", Location = new Point(100, 8), Size = new Size(75, 23) };
            closeButton.Click += (sender, e) => Close();
            ButtonsPanel.Controls.Add(closeButton);
            FunctionPanel.Controls.Add(ButtonsPanel);
            MainPanel.Controls.AddRange(new Control[] { DataPanel, SelectPanel, FilterPanel, FunctionPanel });
            Controls.Add(MainPanel);
        }
    }

    /// <summary>
    /// Adatlap ablak OK és Mégse gombbal. OK: ha van változás, elmenti (AcceptChanges), majd bezár; Mégse: elveti a változásokat.
    /// </summary>
    public class DialogBase : Form
    {
        protected Panel MainPanel = new Panel { Dock = DockStyle.Fill };
        protected Panel DataPanel = new Panel { Dock = DockStyle.Fill };
        protected Panel FunctionSeparatorPanel = new Panel { Dock = DockStyle.Bottom, Height = 1 };
        protected Panel FunctionPanel = new Panel { Dock = DockStyle.Bottom, Height = 39 };
        protected Panel ButtonsPanel = new Panel { Dock = DockStyle.Right, Width = 187 };

        /// <summary>Új rekord.</summary>
        public bool IsNewRec { get; set; }

        /// <summary>Ablakállapot menü (a helyettesítőben nincs ilyen menü).</summary>
        public bool ShowFormStateMenu { get; set; }

        /// <summary>Információs címke (a helyettesítőben nincs ilyen címke).</summary>
        public bool ShowInfoLabel { get; set; }

        public DialogBase()
        {
            Button okButton = new Button { Text = "OK", Location = new Point(19, 8), Size = new Size(75, 23) };
            Button cancelButton = new Button { Text = "Mégse", Location = new Point(100, 8), Size = new Size(75, 23) };
            okButton.Click += OkButton_Click;
            cancelButton.Click += CancelButton_Click;
            ButtonsPanel.Controls.AddRange(new Control[] { okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FunctionPanel.Controls.Add(ButtonsPanel);
            MainPanel.Controls.AddRange(new Control[] { DataPanel, FunctionSeparatorPanel, FunctionPanel });
            Controls.Add(MainPanel);
        }

        /// <summary>
        /// A Load hozza az adatokat; utána a részletező rácsok (fő BindingSource-hoz láncolt BindingSource) újraolvassák a listájukat,
        /// mert a Mono láncolt BindingSource-a az üres listánál marad, amelyet a fő sor megjelenése előtt kapott.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshDetailSources(this);
        }

        private static void RefreshDetailSources(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                DataGridView grid = control as DataGridView;
                BindingSource detail = grid?.DataSource as BindingSource;
                if (detail != null && detail.DataSource is BindingSource)
                {
                    string member = detail.DataMember;
                    detail.DataMember = string.Empty;
                    detail.DataMember = member;
                    grid.DataSource = null;
                    grid.DataSource = detail;
                }
                RefreshDetailSources(control);
            }
        }

        protected virtual void AcceptChanges()
        {
        }

        protected virtual void RejectChanges()
        {
        }

        protected virtual bool HasChanges()
        {
            return false;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (HasChanges())
                    AcceptChanges();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            RejectChanges();
            DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// Várakozó ablak: modális ciklus nélkül mutatja a feliratot és az aktuális sort, amíg a munka fut.
    /// </summary>
    public class WaitBox
    {
        private Form form;
        private Label lineLabel;
        private string line = string.Empty;

        public string Line
        {
            get { return line; }
            set
            {
                line = value;
                if (form != null)
                {
                    lineLabel.Text = value;
                    form.Refresh();
                }
            }
        }

        /// <param name="cancelable">Megszakítható (a helyettesítőben nincs Mégse gomb).</param>
        public void Start(string caption, bool cancelable)
        {
            Stop();
            form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(300, 60)
            };
            lineLabel = new Label { Text = line, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            form.Controls.Add(lineLabel);
            form.Show();
            form.Refresh();
        }

        public void Stop()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
        }
    }

    /// <summary>
    /// A futó program adatai.
    /// </summary>
    public class AboutInfo
    {
        /// <summary>A futó program (belépési szerelvény) verziója; belépési szerelvény nélkül (pl. tesztgazdában) a hívóé.</summary>
        public Version Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version; }
        }
    }
}
