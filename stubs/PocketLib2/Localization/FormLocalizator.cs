// Stand-in for PocketLib2.Localization.FormLocalizator of the maker's PocketLib2 library: sets a
// form's texts from a locale.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PocketLib2.Localization
{
    public static class FormLocalizator
    {
        /// <summary>
        /// The title comes from the key of the form's Name. Each Control or MenuItem field is
        /// looked up by its Tag where that is a non-empty string, else by the field's name; a
        /// ComboBox gets one item per line of the text, anything else gets it as Text. Keys the
        /// locale lacks leave the text as it is.
        /// </summary>
        public static void LocalizeForm(Form form, Locale locale)
        {
            string title = locale[form.Name];
            if (title != null)
                form.Text = title;
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object item = field.GetValue(form);
                Control control = item as Control;
                MenuItem menuItem = item as MenuItem;
                if (control == null && menuItem == null)
                    continue;
                string key = (control != null ? control.Tag : menuItem.Tag) as string;
                string text = locale[String.IsNullOrEmpty(key) ? field.Name : key];
                if (text == null)
                    continue;
                ComboBox comboBox = item as ComboBox;
                if (comboBox != null)
                {
                    comboBox.Items.Clear();
                    foreach (string line in text.Split('\n'))
                        comboBox.Items.Add(line.TrimEnd('\r'));
                }
                else if (control != null)
                    control.Text = text;
                else
                    menuItem.Text = text;
            }
        }
    }
}
