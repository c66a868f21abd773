/*
 * Carries a language key, held as any object, to localization event handlers.
 */
namespace MiraLix.MM.Main.Globalization
{
    using System;

    public class mmLocalizeEventArgs : EventArgs
    {
        public object CurrentLanguage = 1;

        public mmLocalizeEventArgs(object currentLanguagePK)
        {
            CurrentLanguage = currentLanguagePK;
        }
    }
}
