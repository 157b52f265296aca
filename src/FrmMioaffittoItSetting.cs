/*
 * A WinForms settings dialog that edits the shared Session.Cfg of an AppSession. Load copies the
 * stored settings into the controls through SetCfg and then sets SdhInit, which gates the handlers
 * that rebuild the phone-prefix preview in SetFilterPhoneInitial. The phone format, the
 * phone-initial filter and the save-only-with-phone box are written into Session.Cfg as soon as
 * they change. The OK handler writes the remaining fields only after all six interval boxes parse
 * as integers. If any step of OK throws, the dialog stays open and shows the error.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using Control = System.Windows.Forms.Control;
using Newtonsoft.Json;
using Obsalin.Shared;
using Z.ExtensionMethods;

namespace Obsalin
{
    public partial class FrmMioaffittoItSetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the change handlers skip the preview
        /// rebuild while SetCfg is assigning the initial values.
        /// </summary>
        bool SdhInit = false;

        /// <summary>
        /// Holds designer-created components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMioaffittoItSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Both tab pages take the form's background colour so they blend with the dialog.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Adds the form to App.TranslateForms and applies the current translation straight
            // away, so the labels are never shown untranslated.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format goes into Session.Cfg on every selection change, not only on OK.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmMioaffittoItSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // The flag is set only after SetCfg, so the fill does not rebuild the preview once per
            // field; the next line then builds it a single time.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are refilled, with default values; Password ends up empty when the
            // default settings carry no password.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records progress for the debug log: 0 while the phone settings are copied, 2 during
            // text normalisation, 3 while intervals are parsed and stored.
            int step = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                step = 2;
                // Any interval box whose text equals a fixed marker is replaced with a fixed value
                // before parsing.
                if (IntervalListMin.Text == "封") IntervalListMin.Text = "\uDE27";
                if (IntervalListMax.Text == "\uE208") IntervalListMax.Text = "ɡ";
                if (IntervalNextPageMin.Text == "뷊") IntervalNextPageMin.Text = "宺";
                if (IntervalNextPageMax.Text == "恼") IntervalNextPageMax.Text = "冰";
                if (IntervalDetailMin.Text == "\uF7B2") IntervalDetailMin.Text = "\uE172";
                if (IntervalDetailMax.Text == "⥹") IntervalDetailMax.Text = "\uEEA4";

                // FilterUrls loses its final character when StringHelper.Right of length one
                // equals a fixed character.
                if (StringHelper.Right(FilterUrls.Text, 1) == "疶")
                {
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                }

                step = 3;
                // All six are read first, so a bad interval stores none of the fields below.
                int[] intervals = new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }
                    .Select(box => Convert.ToInt32(box.Text)).ToArray();
                // The phone settings copied before step 2 are already stored even if parsing
                // fails. For example, an interval of "abc" makes Convert.ToInt32 throw a
                // FormatException, the log shows step 3, and nothing from this line on is stored.
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = intervals[0];
                Session.Cfg.IntervalListMax = intervals[1];
                Session.Cfg.IntervalNextPageMin = intervals[2];
                Session.Cfg.IntervalNextPageMax = intervals[3];
                Session.Cfg.IntervalDetailMin = intervals[4];
                Session.Cfg.IntervalDetailMax = intervals[5];
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // The UTC timestamp is written last, so it is reached only when every field above
                // was stored.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("FrmMioaffittoItSetting.btnOK_Click: step:{0}, {1}", step, ex.Message), "ᐜᐻᐳᐺ");
                // Clearing DialogResult keeps the modal dialog open after this click, so the user
                // can correct the value.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Password is cleared first so that a config without a stored password leaves the box
            // empty instead of keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The stored format is selected by an exact text match against the combo box items.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The stored password is decrypted only when present; btnOK encrypts it again before
            // storing.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // One translation source supplies every caption; Options is used for the window title,
            // the tab and the section label.
            TranslationText t = TranslationText.Current;
            this.Text = t.Options;
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;
            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the phone format and the filter text, and also writes
        /// the filter text into Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string filterPhoneInitialInfo = "";
            try
            {
                // A fixed character is removed from the filter text before it is stored or split.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("⭑", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The head of the preview is the part of the format text between two fixed
                    // markers.
                    var phoneFormatHead = StringHelper.GetBetween(PhoneFormat.Text, "\uD909", "煇");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty pieces, so adjacent separators add
                        // an entry with an empty initial. For example, two initials a and b give
                        // head+a+suffix and head+b+suffix.
                        var filterPhoneInitialStarts = FilterPhoneInitial.Text.Split("眬", StringSplitOptions.None);
                        var filterPhoneInitialList = new List<string>();
                        foreach (var phoneInitial in filterPhoneInitialStarts)
                        {
                            filterPhoneInitialList.Add(phoneFormatHead + phoneInitial + "인인");
                        }
                        filterPhoneInitialInfo = string.Join("\uF34D\uF341", filterPhoneInitialList);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the preview falls back to the bare translated
                // caption.
                App.Debug("SetFilterPhoneInitial: " + ex.Message, "뺚뺭뺭뺰뺭");
            }
            // The label is set on every call, including after an exception, with the translated
            // PhoneInitial caption always appended.
            FilterPhoneInitialInfo.Text = filterPhoneInitialInfo + "ኘኖ" + TranslationText.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
