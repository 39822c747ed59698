// Stands in for the commercial DevComponents DotNetBar control library: its wizard, a plain UserControl
// showing one page at a time under a caption, with Back, Next, Finish and Cancel buttons below. Style
// settings are kept and do nothing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);

    /// <summary>Arguments of a page change.</summary>
    public class WizardPageChangeEventArgs : EventArgs
    {
    }

    /// <summary>A wizard: pages shown in turn, Next and Back move between them, Finish raises
    /// FinishButtonClick and Cancel closes the form with DialogResult.Cancel.</summary>
    public class Wizard : UserControl
    {
        private readonly Label caption = new Label();
        private readonly Panel body = new Panel();
        private readonly Button back = new Button();
        private readonly Button next = new Button();
        private readonly Button finish = new Button();
        private readonly Button cancel = new Button();
        private int current = -1;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            caption.Dock = DockStyle.Top;
            caption.Height = 40;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.Padding = new Padding(8, 0, 0, 0);
            caption.BackColor = Color.White;
            body.Dock = DockStyle.Fill;
            var footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            cancel.Text = "Cancel";
            finish.Text = "Finish";
            next.Text = "Next >";
            back.Text = "< Back";
            footer.Controls.AddRange(new Control[] { cancel, finish, next, back });
            Controls.Add(body);
            Controls.Add(caption);
            Controls.Add(footer);
            back.Click += (s, e) => ShowPage(current - 1);
            next.Click += (s, e) => ShowPage(current + 1);
            finish.Click += (s, e) => FinishButtonClick?.Invoke(this, new CancelEventArgs());
            cancel.Click += (s, e) =>
            {
                Form form = FindForm();
                if (form != null) form.DialogResult = DialogResult.Cancel;
            };
        }

        public WizardPageCollection WizardPages { get; }
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        /// <summary>
        /// These two are only stored: this stub draws no page description or image in its header,
        /// while the DotNetBar wizard shows them in its header when they are true.
        /// </summary>
        public bool HeaderDescriptionVisible { get; set; }
        public bool HeaderImageVisible { get; set; }

        public Font HeaderCaptionFont
        {
            get { return caption.Font; }
            set { caption.Font = value; }
        }

        /// <summary>
        /// Only stored as well: no Help button is ever drawn here, unlike the DotNetBar wizard,
        /// which shows one while this is true.
        /// </summary>
        public bool HelpButtonVisible { get; set; }

        public int FinishButtonTabIndex
        {
            get { return finish.TabIndex; }
            set { finish.TabIndex = value; }
        }

        public event CancelEventHandler FinishButtonClick;

        internal void PageAdded(WizardPage page)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            body.Controls.Add(page);
            if (current < 0) ShowPage(0);
            else UpdateButtons();
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= WizardPages.Count) return;
            current = index;
            for (int i = 0; i < WizardPages.Count; i++) WizardPages[i].Visible = i == index;
            caption.Text = WizardPages[index].Text;
            UpdateButtons();
            WizardPages[index].OnAfterPageDisplayed(new WizardPageChangeEventArgs());
        }

        internal void UpdateButtons()
        {
            if (current < 0) return;
            back.Enabled = current > 0;
            bool last = current == WizardPages.Count - 1;
            next.Enabled = WizardPages[current].NextButtonEnabled == eWizardButtonState.True || !last;
            finish.Enabled = last;
        }
    }

    /// <summary>The pages of a wizard, in order.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;

        internal WizardPageCollection(Wizard owner)
        {
            this.owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.PageAdded(item);
        }
    }

    /// <summary>A page of a wizard: a plain Panel; its Text is the wizard's caption while it shows.</summary>
    public class WizardPage : Panel
    {
        private eWizardButtonState nextButtonEnabled;

        internal Wizard Owner { get; set; }

        public bool AntiAlias { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public eWizardButtonState NextButtonEnabled
        {
            get { return nextButtonEnabled; }
            set
            {
                nextButtonEnabled = value;
                Owner?.UpdateButtons();
            }
        }

        public event WizardPageChangeEventHandler AfterPageDisplayed;

        internal void OnAfterPageDisplayed(WizardPageChangeEventArgs e)
        {
            AfterPageDisplayed?.Invoke(this, e);
        }
    }
}
