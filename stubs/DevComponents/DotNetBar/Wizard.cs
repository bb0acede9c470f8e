// Stand-in for DevComponents DotNetBar's Wizard and WizardPage: the pages are shown one at a time
// above a row of Help / Back / Next / Finish / Cancel buttons. Each button raises its cancellable
// event; Back and Next then move to the previous or next page unless a handler set Cancel. A
// button state of Auto enables Back after the first page, Next before the last page and Finish
// on the last page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// The header is one plain label holding the page title and, after a line break, its
    /// description, where DotNetBar's Wizard draws the title, the description and a header image
    /// apart. There is no cancellable WizardPageChanging step, so a Back or Next can be stopped
    /// only through the button click events, and WizardPageChanged is raised with EventArgs.Empty.
    /// </summary>
    public class WizardPage : Panel
    {
        private eWizardButtonState backButtonEnabled, nextButtonEnabled, finishButtonEnabled, helpButtonEnabled, cancelButtonEnabled;
        private string pageTitle, pageDescription;

        public event CancelEventHandler BackButtonClick;
        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler HelpButtonClick;
        public event CancelEventHandler CancelButtonClick;

        public Wizard Wizard { get; internal set; }
        public eWizardButtonState BackButtonEnabled { get { return backButtonEnabled; } set { backButtonEnabled = value; Changed(); } }
        public eWizardButtonState NextButtonEnabled { get { return nextButtonEnabled; } set { nextButtonEnabled = value; Changed(); } }
        public eWizardButtonState FinishButtonEnabled { get { return finishButtonEnabled; } set { finishButtonEnabled = value; Changed(); } }
        public eWizardButtonState HelpButtonEnabled { get { return helpButtonEnabled; } set { helpButtonEnabled = value; Changed(); } }
        public eWizardButtonState CancelButtonEnabled { get { return cancelButtonEnabled; } set { cancelButtonEnabled = value; Changed(); } }
        public string PageTitle { get { return pageTitle; } set { pageTitle = value; Changed(); } }
        public string PageDescription { get { return pageDescription; } set { pageDescription = value; Changed(); } }

        private void Changed()
        {
            if (Wizard != null && Wizard.SelectedPage == this) Wizard.UpdateButtons();
        }

        // Raises a button event from sender; false when a handler set Cancel.
        internal static bool Raise(object sender, CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            handler?.Invoke(sender, e);
            return !e.Cancel;
        }

        internal bool OnBack() { return Raise(this, BackButtonClick); }
        internal bool OnNext() { return Raise(this, NextButtonClick); }
        internal bool OnFinish() { return Raise(this, FinishButtonClick); }
        internal bool OnHelp() { return Raise(this, HelpButtonClick); }
        internal bool OnCancel() { return Raise(this, CancelButtonClick); }
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard wizard;

        internal WizardPageCollection(Wizard wizard)
        {
            this.wizard = wizard;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, WizardPage page)
        {
            base.InsertItem(index, page);
            wizard.Attach(page);
        }
    }

    public class Wizard : UserControl
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8, 6, 8, 0), BackColor = Color.White, Visible = false };
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        private readonly Button helpButton = new Button { Text = "Help" };
        private readonly Button backButton = new Button { Text = "< Back" };
        private readonly Button nextButton = new Button { Text = "Next >" };
        private readonly Button finishButton = new Button { Text = "Finish" };
        private readonly Button cancelButton = new Button { Text = "Cancel" };
        private WizardPage selectedPage;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            buttonPanel.Controls.AddRange(new Control[] { cancelButton, finishButton, nextButton, backButton, helpButton });
            Controls.Add(header);
            Controls.Add(buttonPanel);
            helpButton.Click += delegate { if (selectedPage == null || selectedPage.OnHelp()) WizardPage.Raise(this, HelpButtonClick); };
            backButton.Click += delegate { if (selectedPage == null || selectedPage.OnBack()) NavigateBack(); };
            nextButton.Click += delegate { if (selectedPage == null || selectedPage.OnNext()) NavigateNext(); };
            finishButton.Click += delegate { if (selectedPage == null || selectedPage.OnFinish()) WizardPage.Raise(this, FinishButtonClick); };
            cancelButton.Click += delegate
            {
                if ((selectedPage == null || selectedPage.OnCancel()) && WizardPage.Raise(this, CancelButtonClick) && FindForm() != null)
                    FindForm().DialogResult = DialogResult.Cancel;
            };
        }

        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler HelpButtonClick;
        public event EventHandler WizardPageChanged;

        public WizardPageCollection WizardPages { get; private set; }
        public string ButtonHelpText { get { return helpButton.Text; } set { helpButton.Text = value; } }
        public string ButtonBackText { get { return backButton.Text; } set { backButton.Text = value; } }
        public string ButtonNextText { get { return nextButton.Text; } set { nextButton.Text = value; } }
        public string ButtonFinishText { get { return finishButton.Text; } set { finishButton.Text = value; } }
        public string ButtonCancelText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public bool HelpButtonVisible { get { return helpButton.Visible; } set { helpButton.Visible = value; } }

        public WizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage || !WizardPages.Contains(value)) return;
                selectedPage = value;
                foreach (WizardPage page in WizardPages) page.Visible = page == selectedPage;
                UpdateButtons();
                WizardPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get { return WizardPages.IndexOf(selectedPage); }
            set { SelectedPage = WizardPages[value]; }
        }

        // Moves to the next page without raising the page's NextButtonClick.
        public void NavigateNext()
        {
            int index = SelectedPageIndex;
            if (index < WizardPages.Count - 1) SelectedPageIndex = index + 1;
        }

        public void NavigateBack()
        {
            int index = SelectedPageIndex;
            if (index > 0) SelectedPageIndex = index - 1;
        }

        internal void Attach(WizardPage page)
        {
            page.Wizard = this;
            page.Dock = DockStyle.Fill;
            if (page.Parent != this) Controls.Add(page);
            page.BringToFront();
            page.Visible = false;
            if (selectedPage == null) SelectedPage = page;
            else UpdateButtons();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as WizardPage;
            if (page != null && !WizardPages.Contains(page)) WizardPages.Add(page);
        }

        internal void UpdateButtons()
        {
            int index = SelectedPageIndex;
            bool last = index == WizardPages.Count - 1;
            WizardPage page = selectedPage;
            backButton.Enabled = page != null && IsEnabled(page.BackButtonEnabled, index > 0);
            nextButton.Enabled = page != null && IsEnabled(page.NextButtonEnabled, !last);
            finishButton.Enabled = page != null && IsEnabled(page.FinishButtonEnabled, last);
            helpButton.Enabled = page != null && IsEnabled(page.HelpButtonEnabled, true);
            cancelButton.Enabled = page == null || IsEnabled(page.CancelButtonEnabled, true);
            string title = page == null || string.IsNullOrEmpty(page.PageDescription) ? page?.PageTitle : page.PageTitle + "\n" + page.PageDescription;
            header.Text = TextMarkup.PlainText(title);
            header.Visible = !string.IsNullOrEmpty(title);
        }

        private static bool IsEnabled(eWizardButtonState state, bool auto)
        {
            return state == eWizardButtonState.Auto ? auto : state == eWizardButtonState.True;
        }
    }
}
