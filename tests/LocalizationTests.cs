using System;
using System.Windows.Forms;
using Ac.Mui;
using ObroNor.Revit.Extentions.Common.Controls;
using ObroNor.SmartBrowser.Mui;
using ObroNor.SplitExtentions.HelperClasses;
using Xunit;

namespace ObroNor.Tests;

/// <summary>
/// The language is global, so every test that changes it stays in this class and sets it back.
/// </summary>
public class LocalizationTests : IDisposable
{
    public void Dispose() => Localization.Language = "en";

    [Fact]
    public void SmartBrowserMui_GetStringGivesDefaultInEnglishAndTranslationElsewhere()
    {
        Assert.Equal("OK", SmartBrowserMui.GetString("buttonOk", "OK"));

        Localization.Language = "lt";

        Assert.Equal("Gerai", SmartBrowserMui.GetString("buttonOk", "OK"));
        Assert.Equal("Cancel", SmartBrowserMui.GetString("buttonCancel", "Cancel"));
        Assert.Equal("Rasta elementų: 7", SmartBrowserMui.GetString("messageCount", new object[] { 7 }));
    }

    [Fact]
    public void SmartBrowserMui_SetControlsTextTranslatesNamedControlsOnly()
    {
        Localization.Language = "lt";
        var panel = new Panel { Name = "panel", Text = "Panel" };
        var ok = new Button { Name = "buttonOk", Text = "OK" };
        var cancel = new Button { Name = "buttonCancel", Text = "Cancel" };
        panel.Controls.Add(ok);
        panel.Controls.Add(cancel);

        SmartBrowserMui.SetControlsText(panel);

        Assert.Equal("Gerai", ok.Text);
        Assert.Equal("Cancel", cancel.Text);
        Assert.Equal("Panel", panel.Text);
    }

    [Fact]
    public void ListViewFieldsTranslation_TranslatesTheThreeHeadingsOutsideEnglish()
    {
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

        Localization.Language = "lt";

        Assert.Equal("Identifikavimo duomenys", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Kita", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Grafika", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
    }

    [Fact]
    public void LocalizedAttributeSplitExtensions_WrapsFoundTextInPrefixAndPostfix()
    {
        Localization.Language = "lt";

        Assert.Equal("[Ilgis]", new LocalizedAttributeSplitExtensions("splitLength", "Length", "[", "]").Description);
        Assert.Equal("Width", new LocalizedAttributeSplitExtensions("splitWidth", "Width").Description);
    }
}
