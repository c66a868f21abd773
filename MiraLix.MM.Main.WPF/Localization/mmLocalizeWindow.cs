/*
 * Runs a window where a user translates either the texts of one UI element tree or system message
 * keys into a chosen language. The element constructor fills the language combo box and collects
 * the element's texts. Picking a list entry loads its original text and current translation. An
 * edited translation is saved when the text box loses focus, before the list is rebuilt and when
 * the window closes. On closing, the message cache is reloaded, the translated element is
 * relocalized if it is an mmBaseWindow, and the window manager's LocalizeWindow reference is
 * cleared.
 */
using System;
using System.Data.SqlClient;
using MiraLix.MM.Main.WPF;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF.Localization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Globalization;


namespace MiraLix.MM.Main.WPF.Localization
{
    public partial class mmLocalizeWindow : mmBusinessWindow
    {
        /// <summary>
        /// The parameterless constructor sets no element, language manager or list contents.
        /// </summary>
        public mmLocalizeWindow()
        {
            InitializeComponent();
        }
        protected FrameworkElement TranslatedElement;
        protected mmLanguageManager LanguageManager;
        protected mmMessageManager MessageManager = null;
        protected string OriginalTextMsg = null;
        /// <summary>
        /// When mmAppBase.IsRunning is false, only InitializeComponent runs and the window stays
        /// empty.
        /// </summary>
        public mmLocalizeWindow(FrameworkElement element)
        {
            if (mmAppBase.IsRunning)
            {
                TranslatedElement = element;
                LanguageManager = mmAppBase.Factory.CreateLanguageManager();
            }
            // InitializeComponent must run before cboLanguages is touched below, because it
            // creates the named controls.
            InitializeComponent();
            if (mmAppBase.IsRunning)
            {
                cboLanguages.DisplayMemberPath = "Description";
                cboLanguages.SelectedValuePath = "LanguagePK";
                cboLanguages.ItemsSource = LanguageManager.GetAllLanguagesEntityList<mmLanguageEntity>();
                // SelectedValue is set only when at least one language exists; the combo box
                // matches CurrentLanguage against each item's LanguagePK.
                if (cboLanguages.Items.Count > 0)
                    cboLanguages.SelectedValue = CurrentLanguage;
                RunLocalizeSetup(element);
            }
        }
        /// <summary>
        /// A new message manager is created on each run, so the collected texts start from that
        /// manager's state.
        /// </summary>
        public virtual void RunLocalizeSetup(FrameworkElement element)
        {    
            Title = GetMessage("Localize User Interface Element");

            this.MessageManager = mmAppBase.Factory.CreateMessageManager();
            // Save previous message, if any
            this.SaveTranslatedText();
            // With a null element, the list keeps its previous ItemsSource.
            if (element != null)
            {
                this.LocalizeSetup(element);
                this.MessageManager.LocalizeSetupText.Sort();
                this.lstOriginalText.ItemsSource = this.MessageManager.LocalizeSetupText;
            }
        }
        /// <summary>
        /// The root's own text and tooltip are added even if the root would fail the localizable
        /// check inside LocalizeSetupElement.
        /// </summary>
        public virtual void LocalizeSetup(FrameworkElement element)
        {                             
            this.MessageManager.AddLocalizeSetupText(mmBaseWindow.GetOriginalText(element));
            this.MessageManager.AddLocalizeSetupText(mmBaseWindow.GetOriginalToolTipText(element));
            this.LocalizeSetupElement(element);
        }
        /// <summary>
        /// Walks the visual tree depth-first and collects the text and tooltip of each localizable
        /// FrameworkElement.
        /// </summary>
        protected virtual void LocalizeSetupElement(Visual element)
        {
        	if(element is FrameworkElement)
        	{
        		FrameworkElement fe = (FrameworkElement)element;
        		// Returning here skips the element's whole subtree, because the child loop below
        		// is never reached.
        		if(!UIHelper.IsElementLocalizable(fe))
        		{
        			return;
        		}
        	    // Get text and add to collection
                string ot = mmBaseWindow.GetOriginalText(fe);
                this.MessageManager.AddLocalizeSetupText(ot);
                ot = mmBaseWindow.GetOriginalToolTipText(fe);
                this.MessageManager.AddLocalizeSetupText(ot);
        	}

            // Visuals that are not FrameworkElements add no text, but their children are still
            // walked.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                Visual childVisual = VisualTreeHelper.GetChild(element, i) as Visual;
                this.LocalizeSetupElement(childVisual);
            }
        }
        /// <summary>
        /// Switches the list from element texts to message keys, which is why the label changes to
        /// "Message Key".
        /// </summary>
        public virtual void LocalizeSetupMessages()
        {            
            Title = GetMessage("Localize Messages");

            this.lblOriginalText.Content = "Message Key";
            this.MessageManager = mmAppBase.Factory.CreateMessageManager();
            // Save previous message, if any
            this.SaveTranslatedText();

            // The list is cleared before the dialog texts are added, so no element texts from an
            // earlier run remain.
            this.MessageManager.LocalizeSetupText.Clear();
            this.MessageManager.AddDialogSetupText();

            this.MessageManager.LocalizeSetupText.Sort();
            this.lstOriginalText.ItemsSource = this.MessageManager.LocalizeSetupText;
        }
        /// <summary>
        /// Fills both text boxes for the selected list entry and records the loaded translation as
        /// the baseline for change detection.
        /// </summary>
        protected virtual void SetCurrentText()
        {
            if (lstOriginalText.SelectedValue != null)
            {
                string originalTextMsg = lstOriginalText.SelectedValue.ToString();
                // In message mode the list entry is a key, so the original text is looked up in
                // the original language; otherwise the entry is itself the original text.
                if (chkSystemMessages.IsChecked == true)
                {
                    txtOriginal.Text = this.MessageManager.GetMessage(originalTextMsg, LanguageManager.OriginalLanguage, false);
                }
                else
                {
                    txtOriginal.Text = originalTextMsg;
                }
                txtTranslated.Text = MessageManager.GetMessage(originalTextMsg, cboLanguages.SelectedValue, true);
                // The baseline is trimmed, matching the trimmed comparison in SaveTranslatedText.
                this.OriginalTextMsg = txtTranslated.Text.Trim();
            }
        }
        /// <summary>
        /// Saves only when there is a selection, the trimmed text is not empty according to
        /// mmString.Empty, and it differs from the baseline. For example, a loaded "Hello" edited
        /// to "Hello " compares equal after trimming and is not saved.
        /// </summary>
        protected virtual void SaveTranslatedText()
        {
            string translatedText = txtTranslated.Text.Trim();
            if (!mmString.Empty(translatedText) && lstOriginalText.SelectedValue != null)
            {
                // Save previous message, if changed
                if (this.OriginalTextMsg != translatedText)
                {
                    // The untrimmed text is what gets saved; the current combo language and the
                    // message-mode flag pick where it goes.
                    this.MessageManager.SaveTranslatedText(lstOriginalText.SelectedValue.ToString(), txtTranslated.Text, cboLanguages.SelectedValue, chkSystemMessages.IsChecked == true);
                    // Updating the baseline keeps the same text from being saved again on the next
                    // focus loss.
                    this.OriginalTextMsg = translatedText;
                }
            }
        }
        protected virtual void lstOriginalText_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (lstOriginalText.SelectedIndex != -1)
            {
                SetCurrentText();
            }
        }

        private void txtTranslated_LostFocus(object sender, RoutedEventArgs e)
        {
            SaveTranslatedText();
        }
        /// <summary>
        /// Only closes the window; the pending save happens in the Closing handler.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reloads the texts in the newly chosen language; SetCurrentText itself does nothing when
        /// no entry is selected.
        /// </summary>
        private void cboLanguages_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstOriginalText.Items.Count > 0)
                SetCurrentText();
        }
        private void LocalizeWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Save pending message, if any
            this.SaveTranslatedText();
            // Make sure latest cache is loaded
            mmAppBase.MessageMgr.GetMessageCache(CurrentLanguage, true);
            // The single & evaluates both operands; an element is relocalized only outside message
            // mode.
            if (chkSystemMessages.IsChecked != true & TranslatedElement != null)
            {
                if (TranslatedElement is mmBaseWindow)
                {
                    ((mmBaseWindow)TranslatedElement).Localize(CurrentLanguage);
                }
            }
            // Clears the window manager's reference to this window.
            mmAppWPF.WindowManager.LocalizeWindow = null;
        }
        private void chkSystemMessages_Checked(object sender, RoutedEventArgs e)
        {
            if (chkSystemMessages.IsChecked == true)
            {
                LocalizeSetupMessages();
            }
        }
        /// <summary>
        /// Returns to element mode only when the window was opened for an element.
        /// </summary>
        private void chkSystemMessages_Unchecked(object sender, RoutedEventArgs e)
        {
            if (TranslatedElement != null)
            {
                RunLocalizeSetup(TranslatedElement);
            }
        }
    }
}
