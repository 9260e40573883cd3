using System;

namespace Leadtools.WinForms.CommonDialogs
{
   /// <summary>
   /// Names the dialog that asks for help.
   /// </summary>
   public enum DialogHelpName
   {
      WindowLevel
   }

   public class DialogHelpEventArgs : EventArgs
   {
      private DialogHelpName _helpDialogName;

      public DialogHelpName HelpDialogName
      {
         get { return _helpDialogName; }
      }

      public void SetHelpDialogName(DialogHelpName helpDialogName)
      {
         _helpDialogName = helpDialogName;
      }
   }

   public delegate void DialogHelpEventHandler(object sender, DialogHelpEventArgs e);
}
