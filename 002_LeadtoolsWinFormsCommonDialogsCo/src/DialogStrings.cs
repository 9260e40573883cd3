using System.Collections.Generic;

namespace Leadtools.WinForms.CommonDialogs
{
   /// <summary>
   /// Identifies each text a dialog shows, so a caller can replace it.
   /// </summary>
   public enum DialogStringsId
   {
      WindowLevelCaption,
      WindowLevelLUTCurve,
      WindowLevelCurveMode,
      WindowLevelFactor,
      WindowLevelColors,
      WindowLevelStartColors,
      WindowLevelEndColors,
      WindowLevelWindow,
      WindowLevelCenter,
      WindowLevelWidth,
      WindowLevelRange,
      WindowLevelLowLevel,
      WindowLevelHighLevel,
      WindowLevelOk,
      WindowLevelCancel,
      WindowLevelHelp,
      WindowLevelZoomToNormal,
      WindowLevelZoomToFitWindow,
      WindowLevelInside,
      WindowLevelOutside,
      WindowLevelLinear,
      WindowLevelExponential,
      WindowLevelLogarithmic,
      WindowLevelSigmoid,
      WindowLevelIdleStatus,
      WindowLevelCopyingStatus,
      WindowLevelProcessingStatus
   }

   /// <summary>
   /// A dialog text with the id it is shown under.
   /// </summary>
   public class DialogString
   {
      private string _string;
      private DialogStringsId _dialogStringId;

      public DialogString(string dialogString, DialogStringsId dialogStringId)
      {
         _string = dialogString;
         _dialogStringId = dialogStringId;
      }

      public string String
      {
         get { return _string; }
         set { _string = value; }
      }

      public DialogStringsId DialogStringId
      {
         get { return _dialogStringId; }
         set { _dialogStringId = value; }
      }
   }

   /// <summary>
   /// Holds the texts of all dialogs, shared by every instance.
   /// </summary>
   internal static class StringManager
   {
      private static readonly Dictionary<DialogStringsId, string> _strings = new Dictionary<DialogStringsId, string>
      {
         { DialogStringsId.WindowLevelCaption, "Window Level" },
         { DialogStringsId.WindowLevelLUTCurve, "LUT Curve" },
         { DialogStringsId.WindowLevelCurveMode, "&Mode:" },
         { DialogStringsId.WindowLevelFactor, "&Factor:" },
         { DialogStringsId.WindowLevelColors, "Colors" },
         { DialogStringsId.WindowLevelStartColors, "&Start:" },
         { DialogStringsId.WindowLevelEndColors, "&End:" },
         { DialogStringsId.WindowLevelWindow, "Window" },
         { DialogStringsId.WindowLevelCenter, "&Center:" },
         { DialogStringsId.WindowLevelWidth, "&Width:" },
         { DialogStringsId.WindowLevelRange, "&Range:" },
         { DialogStringsId.WindowLevelLowLevel, "&Low:" },
         { DialogStringsId.WindowLevelHighLevel, "&High:" },
         { DialogStringsId.WindowLevelOk, "OK" },
         { DialogStringsId.WindowLevelCancel, "Cancel" },
         { DialogStringsId.WindowLevelHelp, "Help" },
         { DialogStringsId.WindowLevelZoomToNormal, "Zoom to Normal" },
         { DialogStringsId.WindowLevelZoomToFitWindow, "Zoom to Fit Window" },
         { DialogStringsId.WindowLevelInside, "Inside" },
         { DialogStringsId.WindowLevelOutside, "Outside" },
         { DialogStringsId.WindowLevelLinear, "Linear" },
         { DialogStringsId.WindowLevelExponential, "Exponential" },
         { DialogStringsId.WindowLevelLogarithmic, "Logarithmic" },
         { DialogStringsId.WindowLevelSigmoid, "Sigmoid" },
         { DialogStringsId.WindowLevelIdleStatus, "Idle" },
         { DialogStringsId.WindowLevelCopyingStatus, "Copying" },
         { DialogStringsId.WindowLevelProcessingStatus, "Processing" }
      };

      public static string GetString(DialogStringsId id)
      {
         return _strings[id];
      }

      public static void SetString(DialogStringsId id, string value)
      {
         _strings[id] = value;
      }
   }
}
