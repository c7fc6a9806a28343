// Stand-in for Syncfusion.Windows.Controls.Media, the SfColorPalette WPF control library:
// the fourteen types that Metadata.cs names, empty, since WPF does not run here.
namespace Syncfusion.Windows.Controls.Media
{
    public class Apex { }
    public class Hardcover { }
    public class ColorItem { }
    public class ColorPaletteButton { }
    public class ColorSwatches { }
    public class SwatchesBase { }
    public class Metro { }
    public class Module { }
    public class Office { }
    public class Paper { }
    public class Pushpin { }
    public class Solstice { }
    public class Urban { }
    public class Waveform { }
}
