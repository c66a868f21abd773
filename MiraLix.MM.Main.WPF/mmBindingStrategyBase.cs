using System;
using System.Windows;
using System.Windows.Controls;

using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Security;

namespace MiraLix.MM.Main.WPF
{
  public class mmBindingStrategyBase
  {
    public static void RegisterBoundElement(ImmBinding element)
    {
      // Registration happens only while the application is running, and only for elements naming a
      // BindingSource inside a business window; otherwise the call does nothing.
      if (mmAppBase.IsRunning)
      {
        if (!String.IsNullOrEmpty(element.BindingSource))
        {
          mmBusinessWindow window = mmAppWPF.WindowManager.GetElementBusinessWindow(element as FrameworkElement);
          if (window != null)
          {
            window.RegisterBoundElement(element);
          }
        }
      }
    }

    /// <summary>
    /// Manages the enabled state of the element
    /// </summary>
    /// <param name="element"></param>
    /// <param name="rowCount"></param>
    /// <returns></returns>
    public static bool SetEnabled(FrameworkElement element, int rowCount)
    {
      // Stays true unless the element is locked to read-only; the caller reads false as a signal
      // not to process the element further.
      bool updatersProcess = true;

      // initalization
      mmBusinessWindow window = mmAppWPF.WindowManager.GetElementBusinessWindow(element);

      // get the control's explicit permissions
      if (window != null)
      {
        Guid controlID = mmBaseWindow.GetControlID(element);
        mmSecurityAccessLevel accessLevel = mmAppBase.SecurityMgr.GetAccessLevel(controlID);

        // With no rows, the element stays editable only when it has a control ID and Full access;
        // anything else makes it read-only.
        if (rowCount == 0)
        {
          if (controlID == Guid.Empty || accessLevel != mmSecurityAccessLevel.Full)
          {
            // if the link cannot be determined or access is not full...
            mmUIHelper.SetAccessReadOnly(element);
            updatersProcess = false;
          }
        }
        else
        {
          // link can be determined so we can check access level
          if (controlID == Guid.Empty || accessLevel == mmSecurityAccessLevel.Unknown)
          {
            // link isn't there or unspecified
            mmUIHelper.SetAccessFull(element);
          }
          else
          {
            if (controlID != Guid.Empty && accessLevel == mmSecurityAccessLevel.ReadOnly)
            {
              // if the link can be determined or access is read only...
              mmUIHelper.SetAccessReadOnly(element);
              updatersProcess = false;
            }
          }
        }
      }
      // With no business window found, nothing is changed and true is returned.
      return updatersProcess;
    }
  }
}
