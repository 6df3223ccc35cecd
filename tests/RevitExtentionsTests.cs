using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using ObroNor.Revit.Extentions.Calculate.Heating;
using ObroNor.Revit.Extentions.Common.Controls;
using ObroNor.Revit.Extentions.Forms;
using Xunit;

namespace ObroNor.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void ListViewItemSorterForDefaultIndexes_RestoresTheDefaultOrder()
    {
        var items = new[] { 2, 0, 1 }
            .Select((d, i) => new ListViewFieldsOrderListClass(new ListViewItem("f" + d), i, d, i == 0))
            .ToList();

        items.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "f0", "f1", "f2" }, items.Select(i => i.clone.Text));
    }

    [Fact]
    public void RadiatorSymbolInfo_ShowsIdPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document());
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            Assert.Equal($"symbolId={symbol.Id};Power=1250.5;Length=0.6",
                new RadiatorSymbolInfo(symbol, 1250.5, 0.6).ToString());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void CantReplaceWarningSwallower_RollsBackOnRepeatedOrTypeFailures()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId(Guid.NewGuid());
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            var repeated = new FailureMessageAccessor(other, FailureResolutionType.Default,
                FailureResolutionType.DeleteElements, FailureResolutionType.FixElements);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor([repeated])));
            Assert.Contains("rolled back", output.ToString());

            output.GetStringBuilder().Clear();
            var typeFailure = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                swallower.PreprocessFailures(new FailuresAccessor([new FailureMessageAccessor(other), typeFailure])));
            Assert.Equal("", output.ToString());

            var twice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.SkipElements);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor([twice])));
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
