/*
 * Turns a marking text's settings into the integer code used for BTL output. The constructor fills
 * a lookup table keyed by the text flag, vertical position and horizontal position, and
 * CalculateNumber builds the same kind of key from a TextType to read the code back. A
 * rotated-as-overlapping text skips the table, and any miss or exception falls back to a default
 * code.
 */
using ObroNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using ObroNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.ViewModel;
using System.Collections.Generic;

namespace ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Keys are the three enum member names joined with no separator; the constructor adds all
        /// 18 combinations of Yes/No, Baseline/Center/Topline and Left/Center/Right.
        /// </summary>
        private Dictionary<string, int> _positionBits = null;

        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            // Interpolating an enum writes its member name, so this key is "YesBaselineLeft";
            // Dictionary.Add throws on a repeated key, so a second row for the same combination
            // would make the constructor fail.
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Right}", 195);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 197);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Right}", 201);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Baseline}{BtlMarkingHorizontalPosition.Right}", 194);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 196);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Topline}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        /// <summary>
        /// Returns 1093 for rotated-as-overlapping text, the table code for a known combination,
        /// and 197 otherwise.
        /// </summary>
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // 197 is the same code as the Yes/Center/Right entry, returned when the key is missing
            // or an exception occurs.
            int ret = 197;

            // Any exception, including a null txt, is swallowed, and ret is still 197 at that
            // point.
            try
            {
                // This check comes before the key is built, so 1093 wins over any position
                // settings.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }
                // Example: TextYesNo No, VerticalPosition Topline, HorizontalPosition Right gives
                // "NoToplineRight", which maps to 200; an undefined enum value interpolates as a
                // number and matches nothing.
                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(key))
                {
                    ret = _positionBits[key];
                }
            }
            catch
            {

            }

            return ret;
        }
    }
}
