/*
 * Lets the user edit a profile's table options in a dialog. The constructor localizes the form
 * with the profile's locale and copies the stored options into the controls. OK copies the
 * controls back, saves the profile and closes with OK. Cancel only sets the dialog result, so
 * nothing changed since opening is written.
 */
using System;
using System.Windows.Forms;
using PocketLib2.Localization;

namespace PocketUno
{
    /// <summary>
    /// Sets the table's options of the profile; OK saves them, Cancel changes nothing.
    /// </summary>
    public partial class OptionsDlg : Form
    {
        private readonly Profile profile;

        //---------------------------------------------------------------------------
        public OptionsDlg(Profile profile)
        {
            this.profile = profile;
            // InitializeComponent must run first, because localizing and filling both touch the
            // controls it creates.
            this.InitializeComponent();
            FormLocalizator.LocalizeForm(this, profile.Locale);
            Options options = profile.Options;
            cbShowBackground.Checked = options.ShowBackground;
            cbSortHand.Checked = options.SortHand;
            cbMarkPlayable.Checked = options.MarkPlayableCards;
            // The designer caps these controls at 20 and 5 with a minimum of 0, and NumericUpDown
            // rejects a value outside its range, so the stored options must already lie in range.
            nudAnimationSpeed.Value = options.AnimationSpeed;
            nudWaitForUno.Value = options.WaitForUno;
        }
        //---------------------------------------------------------------------------
        private void miOK_Click(object sender, EventArgs e)
        {
            Options options = profile.Options;
            options.ShowBackground = cbShowBackground.Checked;
            options.SortHand = cbSortHand.Checked;
            options.MarkPlayableCards = cbMarkPlayable.Checked;
            options.AnimationSpeed = (int)nudAnimationSpeed.Value;
            options.WaitForUno = (int)nudWaitForUno.Value;
            profile.Save();

            // The profile is saved before the dialog closes, so the stored options already match
            // when the caller gets the result back.
            DialogResult = DialogResult.OK;
        }
        //---------------------------------------------------------------------------
        private void miCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
