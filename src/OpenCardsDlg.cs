/*
 * Shows a prompt naming the player whose cards are about to be revealed, together with a localized
 * hint. Either the OK menu item or a tap anywhere on the form ends it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using PocketLib2.Localization;

namespace PocketUno
{
    public partial class OpenCardsDlg : Form
    {
        public OpenCardsDlg(Locale locale, string playerName)
        {
            this.InitializeComponent();
            FormLocalizator.LocalizeForm(this, locale);
            this.lPlayerName.Text = playerName;
            this.lClickToOpen.Text = locale["SHOULD_CLICK_TO_OPEN"];
        }
        //---------------------------------------------------------------------------
        private void miOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        //---------------------------------------------------------------------------
        private void OpenCardsDlg_Click(object sender, EventArgs e)
        {
            // A click on the form surface reuses the OK handler, so both paths give the same
            // result.
            miOK_Click(sender, e);
        }

    }
}
