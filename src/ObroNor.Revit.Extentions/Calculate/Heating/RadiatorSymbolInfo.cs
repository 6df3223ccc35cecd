/*
 * Pairs a Revit family symbol with a power and a length value, and can print all three as one
 * semicolon-separated line.
 */
using Autodesk.Revit.DB;

namespace ObroNor.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString() {
            // The symbol must be set, or this call throws; the numbers are formatted with the
            // current culture.
            return $"symbolId={symbol.Id.ToString()};Power={Power.ToString()};Length={Length.ToString()}";
        }
    }
}
