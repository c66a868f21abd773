/*
 * Shows one WPF message box for each MessageBox.Show overload, from text only up to text, caption,
 * buttons, icon, default result and options. Each call blocks until the user closes its box, so
 * the boxes appear one after another.
 */
using System.Windows;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;

namespace MiraLix.MM.Main.WPF
{
  public class AAppTest
  {


    public void TestMessageBox()
    {
      // Overwritten by every call, so only the answer to the last box is left when the method
      // returns.
      MessageBoxResult result;

      result = MessageBox.Show("Text Only");
      result = MessageBox.Show("Text and caption", "Caption");
      result = MessageBox.Show("Text, caption, OK button", "Caption", MessageBoxButton.OK);
      result = MessageBox.Show("Text, caption, OK-Cancel button", "Caption", MessageBoxButton.OKCancel);
      result = MessageBox.Show("Text, caption, Yes|No button", "Caption", MessageBoxButton.YesNo);
      result = MessageBox.Show("Text, caption, Yes|No|Cancel button", "Caption", MessageBoxButton.YesNoCancel);
      result = MessageBox.Show("Text, caption, button, icon", "Caption", MessageBoxButton.OK, MessageBoxImage.Asterisk);
      // Adds MessageBoxResult.OK as the box's default result, which matches its only button.
      result = MessageBox.Show("Text, caption, button, icon, result", "Caption", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
      result = MessageBox.Show("Text, caption, button, icon, result, options", "Caption", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK, MessageBoxOptions.None);

    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public AAppTest()
    {
    }
  }
}
