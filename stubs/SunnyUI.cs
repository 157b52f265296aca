// Stand-in for the Sunny.UI control library, which NuGet does not serve here: only the members this
// project calls, each control being the plain Windows Forms control it stands for.
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label { }

    public class UITextBox : TextBox { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UISymbolButton : Button { }

    public class UITabControl : TabControl { }

    /// <summary>
    /// A dialog with OK and Cancel along its bottom. OK runs the handlers joined to btnOK, then
    /// closes the dialog with DialogResult.OK unless one of them set DialogResult to None;
    /// Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new OkButton { Name = "btnOK", Text = "OK" };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private bool keepOpen;

        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { keepOpen = value == DialogResult.None; base.DialogResult = value; }
        }

        // Sets the result only after the handlers, as Mono closes a dialog as soon as its result is set.
        private class OkButton : Button
        {
            protected override void OnClick(EventArgs e)
            {
                var form = (UIEditForm)FindForm();
                form.keepOpen = false;
                base.OnClick(e);
                if (!form.keepOpen) form.DialogResult = DialogResult.OK;
            }
        }
    }
}
