/*
 * Holds the starting data for one wall and its frames: the wall-and-frames object, the host's
 * attribute-and-layer configuration, and its compound-structure layers. All three are set once in
 * the constructor, and private setters keep outside code from reassigning them.
 */
using System.Collections.Generic;
using ObroNor.CompoundStructureExtensions.Classes;
using ObroNor.Revit.FramingExtensions4D.Classes.Selection;
using Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace ObroNor.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(WallAndFrames frame, 
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            // The caller's list reference is kept rather than copied, so the caller's later edits
            // to that list show here.
            Layers = layers;
        }
    }
}
