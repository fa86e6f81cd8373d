using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// User interface texts (Program.UILang). No translation data ships with the program, so only
    /// the built-in English texts are offered: texts and forms are shown as they are written.
    /// </summary>
    public class clsUILang
    {
        /// <summary>
        /// Languages offered in the Language menu. The first entry is the built-in one.
        /// </summary>
        public string[] UIlanguages = new string[] { "English" };

        /// <summary>
        /// Set by the TRANSLATEID switch. Without translation data there are no IDs to show.
        /// </summary>
        public bool showTranslationIDs = false;

        /// <summary>
        /// Set to false by the TRANSLATEID switch. Without translation data nothing is loaded or saved.
        /// </summary>
        public bool enableUIloadsave = true;

        /// <summary>
        /// Returns the text in the current language; the built-in English text is the argument itself.
        /// </summary>
        public string GetText(string text)
        {
            return text;
        }

        /// <summary>
        /// Translates the texts of a form and its controls. The built-in English texts stay as they are.
        /// </summary>
        public void TranslateForm(Control form)
        {
        }

        /// <summary>
        /// Translates the texts of a user control, named as in the translation data. The built-in
        /// English texts stay as they are.
        /// </summary>
        public void TranslateControl(string name, Control control)
        {
        }
    }
}
