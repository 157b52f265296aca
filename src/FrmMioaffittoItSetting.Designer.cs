using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmMioaffittoItSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            //
            // Tab1
            //
            this.Tab1.Name = "Tab1";
            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            //
            // TabOptions
            //
            this.TabOptions.Name = "TabOptions";
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new Point(10, 10);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.AutoSize = true;
            this.LblUsername.Location = new Point(20, 40);
            this.Username.Name = "Username";
            this.Username.Location = new Point(160, 37);
            this.Username.Size = new Size(220, 23);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new Point(20, 70);
            this.Password.Name = "Password";
            this.Password.Location = new Point(160, 67);
            this.Password.Size = new Size(220, 23);
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.AutoSize = true;
            this.LblOptions.Location = new Point(10, 105);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Location = new Point(20, 128);
            this.IsSaveOnlyHasPhone.Size = new Size(360, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new Point(10, 165);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Location = new Point(20, 195);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Location = new Point(160, 192);
            this.IntervalListMin.Size = new Size(50, 23);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Text = "-";
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Location = new Point(215, 195);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Location = new Point(235, 192);
            this.IntervalListMax.Size = new Size(50, 23);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.AutoSize = true;
            this.LblSecond1.Location = new Point(295, 195);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Location = new Point(20, 225);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Location = new Point(160, 222);
            this.IntervalNextPageMin.Size = new Size(50, 23);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Text = "-";
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new Point(215, 225);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Location = new Point(235, 222);
            this.IntervalNextPageMax.Size = new Size(50, 23);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Location = new Point(295, 225);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Location = new Point(20, 255);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Location = new Point(160, 252);
            this.IntervalDetailMin.Size = new Size(50, 23);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Text = "-";
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new Point(215, 255);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Location = new Point(235, 252);
            this.IntervalDetailMax.Size = new Size(50, 23);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Location = new Point(295, 255);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Location = new Point(20, 292);
            this.BtnReset.Size = new Size(160, 28);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            //
            // TabFilters
            //
            this.TabFilters.Name = "TabFilters";
            this.TabFilters.Controls.AddRange(new Control[] {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Text = "Phone format";
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Location = new Point(10, 15);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+39 3XX XXX XXXX", "+39 0X XXXX XXXX", "3XX XXX XXXX", "0X XXXX XXXX" });
            this.PhoneFormat.Location = new Point(160, 12);
            this.PhoneFormat.Size = new Size(220, 23);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Text = "Phone initial filter";
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Location = new Point(10, 45);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Location = new Point(160, 42);
            this.FilterPhoneInitial.Size = new Size(220, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Location = new Point(160, 70);
            this.FilterPhoneInitialInfo.Size = new Size(350, 40);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Location = new Point(10, 115);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            this.FilterUrls.Location = new Point(10, 137);
            this.FilterUrls.Size = new Size(500, 180);
            //
            // FrmMioaffittoItSetting
            //
            this.Name = "FrmMioaffittoItSetting";
            this.ClientSize = new Size(540, 400);
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.FrmMioaffittoItSetting_Load);
            this.TabFilters.ResumeLayout(false);
            this.TabFilters.PerformLayout();
            this.TabOptions.ResumeLayout(false);
            this.TabOptions.PerformLayout();
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
