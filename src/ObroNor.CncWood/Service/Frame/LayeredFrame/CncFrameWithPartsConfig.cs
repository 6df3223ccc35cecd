/*
 * Bundles one CNC frame with analyzer configurations keyed by string and a list of Revit elements
 * lacking any configuration; the frame is fixed at construction.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObroNor.CncWood.ExporterConfiguration;

namespace ObroNor.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string,FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();

        /// <summary>
        /// Public mutable field starting empty, so callers can add to or replace it directly.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            this.Frame = frame;
        }
    }
}
