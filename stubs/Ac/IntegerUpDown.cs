// Stand-in for the Ac library's Ac.WpfControls, outside code that can't be had: not part of the product.
namespace Ac.WpfControls
{
    /// <summary>Only created, by Preloader.Load, to load the library.</summary>
    public class IntegerUpDown
    {
    }
}
