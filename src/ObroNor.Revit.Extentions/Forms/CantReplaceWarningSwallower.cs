/*
 * Revit failure preprocessor that checks each failure message at commit and rolls the transaction
 * back when a failure has had three or more resolution attempts, or when the family type-creation
 * failure appears.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ObroNor.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failureMessages = failuresAccessor.GetFailureMessages();
        foreach (var failure in failureMessages)
        {
            var failureDefinitionId = failure.GetFailureDefinitionId();
            int attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(failure).Count;

            // Checked first, so a much-retried type-creation failure still shows the dialog.
            if (attemptedResolutionCount >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (failureDefinitionId == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                // Rolled back silently, with no dialog.
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }
}
